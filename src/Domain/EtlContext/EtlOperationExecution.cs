/*
 * Entity recording one execution of an EtlOperation, with RunGuid and IterationGuid held as ints
 * and the same creation, modification and RowVersion fields as EtlOperation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace VallaLio.Business.Etl.Domain.EtlContext
{
    public class EtlOperationExecution
    {
        public int Id { get; set; }

        public int RunGuid { get; set; }

        public int IterationGuid { get; set; }

        public DateTimeOffset CreationDateTime { get; set; }

        /// <summary>
        /// Required, so saving an execution without a CreationUser fails validation.
        /// </summary>
        [Required]
        public string CreationUser { get; set; }

        public DateTimeOffset? ModificationDateTime { get; set; }

        public string ModificationUser { get; set; }

        public int RowVersion { get; set; }

        /// <summary>
        /// There is no foreign key property, and generated SQL joins through an EtlOperation_Id
        /// column.
        /// </summary>
        public EtlOperation EtlOperation { get; set; }
    }
}
