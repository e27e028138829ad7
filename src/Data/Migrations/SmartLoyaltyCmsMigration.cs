using VallaLio.Seed.NLayer.Data.EntityFramework;
using VallaLio.Solution.SmartLoyalty.Cms.Data.Context;
using VallaLio.Solution.SmartLoyalty.Cms.Migrations;

namespace VallaLio.Solution.SmartLoyalty.Cms.Data.Migrations
{
    /// <summary>
    /// Ties the CMS context to its migrations Configuration (src/Migrations).
    /// </summary>
    internal class SmartLoyaltyCmsMigration : EfMigrateDatabaseToLatestVersion<SmartLoyaltyCmsContext, Configuration>
    {
    } 
} 
