/*
 * Entity Framework context for the ETL data: operations, their executions, execution logs and
 * operation configs. Tables get singular names in the Etl schema, and the EtlOperation mapping
 * rules are applied when the model is built.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using VallaLio.Business.Etl.Domain.EtlContext;
using VallaLio.Seed.NLayer.Data.EntityFramework;
using VallaLio.Business.Etl.Data.Context.EntityTypeConfiguration;

namespace VallaLio.Business.Etl.Data.Context
{
    public class EtlContext : EfContextBase
    {
        public DbSet<EtlOperation> EtlOperation { get; set; }

        public DbSet<EtlOperationExecution> EtlOperationExecution { get; set; }

        public DbSet<EtlOperationExecutionLog> EtlOperationLog { get; set; }

        public DbSet<EtlOperationConfig> EtlOperationConfig { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Remove default conventions
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // With this convention removed, required one-to-many links no longer cascade on
            // delete, so a parent row that still has dependents cannot be deleted until those
            // dependents are removed.
            modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();

            // Default schema.
            modelBuilder.HasDefaultSchema("Etl");

            // Entity type configurations
            modelBuilder.Configurations.Add(new EtlOperationConfiguration());

            base.OnModelCreating(modelBuilder);
        }
    }
}
