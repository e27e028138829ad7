// Stand-in for EfMigrateDatabaseToLatestVersion of the maker's framework
// VallaLio.Seed.NLayer.Data.EntityFramework, which no registry serves.
using System.Data.Entity;
using System.Data.Entity.Migrations;

namespace VallaLio.Seed.NLayer.Data.EntityFramework
{
    /// <summary>
    /// Initializer that migrates the context's database to the latest migration of its configuration.
    /// </summary>
    public class EfMigrateDatabaseToLatestVersion<TContext, TMigrationsConfiguration>
        : MigrateDatabaseToLatestVersion<TContext, TMigrationsConfiguration>
        where TContext : DbContext
        where TMigrationsConfiguration : DbMigrationsConfiguration<TContext>, new()
    {
    }
}
