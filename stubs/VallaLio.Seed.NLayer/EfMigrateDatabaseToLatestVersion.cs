// Stand-in for the maker's VallaLio.Seed.NLayer framework, which no registry serves.
using System.Data.Entity;
using System.Data.Entity.Migrations;

namespace VallaLio.Seed.NLayer.Data.EntityFramework
{
    public class EfMigrateDatabaseToLatestVersion<TContext, TConfiguration> : MigrateDatabaseToLatestVersion<TContext, TConfiguration>
        where TContext : DbContext
        where TConfiguration : DbMigrationsConfiguration<TContext>, new()
    {
    }
}
