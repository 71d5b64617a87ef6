/*
 * One log line of an execution, holding the operation name, text, elapsed milliseconds and status.
 */
using System;

namespace VallaLio.Business.Etl.Domain.EtlContext
{
    public class EtlOperationExecutionLog
    {
        public int Id { get; set; }

        public string OperationName { get; set; }

        public string Text { get; set; }

        public DateTimeOffset CreationDateTime { get; set; }

        public int ElapsedMilliseconden { get; set; }

        public int Status { get; set; }

        public int RowVersion { get; set; }

        /// <summary>
        /// Maps to the EtlOperationExecution_Id column, which log queries join on to reach the
        /// execution.
        /// </summary>
        public EtlOperationExecution EtlOperationExecution { get; set; }
    }
}
