/*
 * Initializer type that binds EtlContext to the migrations Configuration through the
 * EfMigrateDatabaseToLatestVersion base.
 */
namespace VallaLio.Business.Etl.Data.Migrations
{
    using VallaLio.Business.Etl.Migrations;
    using VallaLio.Seed.NLayer.Data.EntityFramework;

    public class EtlMigration : EfMigrateDatabaseToLatestVersion<VallaLio.Business.Etl.Data.Context.EtlContext, Configuration>
    {
        public EtlMigration() : base() { }
    }
}
