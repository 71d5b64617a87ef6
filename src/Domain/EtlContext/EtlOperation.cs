/*
 * Entity for a named ETL operation that points to its EtlOperationConfig through ConfigId and
 * Config, with an Order value and creation, modification and RowVersion bookkeeping.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace VallaLio.Business.Etl.Domain.EtlContext
{
    public class EtlOperation
    {
        public int Id { get; set; }

        public int ConfigId { get; set; }

        public EtlOperationConfig Config { get; set; }

        public string Name { get; set; }

        public int Order { get; set; }

        public DateTimeOffset? CreationDateTime { get; set; }

        /// <summary>
        /// With [Required], Entity Framework validation rejects an operation whose CreationUser is
        /// null or empty.
        /// </summary>
        [Required]
        public string CreationUser { get; set; }

        public DateTimeOffset? ModificationDateTime { get; set; }

        public string ModificationUser { get; set; }

        public int RowVersion { get; set; }
    }
}
