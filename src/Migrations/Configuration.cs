/*
 * Migrations configuration for the CMS context: only explicit migration classes run, commands may
 * take up to 300 seconds, and seeding calls the context initializer after the base Seed.
 */
using System.Data.Entity.Migrations;
using VallaLio.Solution.SmartLoyalty.Cms.Data.Context;

namespace VallaLio.Solution.SmartLoyalty.Cms.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<SmartLoyaltyCmsContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false; 
            CommandTimeout = 300;
        }

        protected override void Seed(SmartLoyaltyCmsContext context)
        {
            base.Seed(context);
            SmartLoyaltyCmsContextCoreInitializer.Seed(context);
        } 
    }
}
