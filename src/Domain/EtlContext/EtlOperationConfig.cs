/*
 * Settings row that an EtlOperation refers to: ClassName and Assembly, Source and Target, and
 * further options for the run.
 */
namespace VallaLio.Business.Etl.Domain.EtlContext
{
    public class EtlOperationConfig
    {
        public int Id { get; set; }

        public string ClassName { get; set; }

        public string Assembly { get; set; }

        public string Source { get; set; }

        public string Target { get; set; }

        public int Parameter { get; set; }

        public int Flags { get; set; }

        public string Assertion { get; set; }

        public string ErrorLimit { get; set; }

        /// <summary>
        /// The migrations add DeleteFirst through UpdateWhereColumns to the EtlOperationConfig
        /// table with ALTER TABLE after the table has been created.
        /// </summary>
        public bool DeleteFirst { get; set; }

        public bool FullTable { get; set; }

        public bool IdLimits { get; set; }

        public int? MaxExecutionPeriod { get; set; }

        public string UpdateColumns { get; set; }

        public string UpdateWhereColumns { get; set; }
    }
}
