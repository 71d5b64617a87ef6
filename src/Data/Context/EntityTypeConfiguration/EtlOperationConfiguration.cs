/*
 * Maps the EtlOperation entity so that every operation must reference a Config entity, which makes
 * that link a required relationship.
 */
using System.Data.Entity.ModelConfiguration;
using VallaLio.Business.Etl.Domain.EtlContext;

namespace VallaLio.Business.Etl.Data.Context.EntityTypeConfiguration
{
    class EtlOperationConfiguration : EntityTypeConfiguration<EtlOperation>
    {
        public EtlOperationConfiguration() : base()
        {
            // Required
            this.HasRequired(o => o.Config);
        }
    }
}
