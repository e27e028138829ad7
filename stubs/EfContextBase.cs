// Stand-in for EfContextBase of the maker's framework VallaLio.Seed.NLayer.Data.EntityFramework,
// which no registry serves.
using System.Data.Entity;

namespace VallaLio.Seed.NLayer.Data.EntityFramework
{
    /// <summary>
    /// A DbContext built by its parameterless constructor, so EF's convention finds the connection
    /// string named after the derived context.
    /// </summary>
    public abstract class EfContextBase : DbContext
    {
    }
}
