/*
 * Seeding hook that the migrations configuration calls; it adds no data.
 */
namespace VallaLio.Business.Etl.Data.Context
{
    public static class EtlContextCoreInitializer
    {
        public static void Seed(EtlContext context)
        {
        }
    }
}
