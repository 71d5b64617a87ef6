/*
 * Migrations setup for EtlContext: schema changes apply only through explicit migration classes,
 * each SQL command may run up to 300 seconds, and seeding runs after the base seed.
 */
namespace VallaLio.Business.Etl.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;

    using VallaLio.Business.Etl.Data.Context;

    public sealed class Configuration : DbMigrationsConfiguration<VallaLio.Business.Etl.Data.Context.EtlContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;

            CommandTimeout = 300;
        }

        protected override void Seed(VallaLio.Business.Etl.Data.Context.EtlContext context)
        {
            base.Seed(context);

            EtlContextCoreInitializer.Seed(context);
        }
    }
}
