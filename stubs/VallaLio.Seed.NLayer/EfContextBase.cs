// Stand-in for the maker's VallaLio.Seed.NLayer framework, which no registry serves.
using System.Data.Entity;

namespace VallaLio.Seed.NLayer.Data.EntityFramework
{
    public abstract class EfContextBase : DbContext
    {
    }
}
