/*
 * Checks the EF mapping in two ways. One test scripts the upgrade from an empty database and
 * inspects the SQL text. The other writes the context's model as EDMX and queries its storage and
 * mapping sections with LINQ to XML.
 */
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using VallaLio.Solution.SmartLoyalty.Cms.Data.Context;
using VallaLio.Solution.SmartLoyalty.Cms.Migrations;
using Xunit;

namespace VallaLio.Solution.SmartLoyalty.Cms.Tests
{
    public class CmsDataLayerTests
    {
        [Fact]
        public void UpgradeScriptFromEmptyDatabaseRunsBothMigrationsOnTheColumnsTheyShare()
        {
            // ScriptUpdate from InitialDatabase to null, meaning the latest migration, returns the
            // SQL of every migration as one string instead of running it.
            var script = new MigratorScriptingDecorator(new DbMigrator(new Configuration()))
                .ScriptUpdate(DbMigrator.InitialDatabase, null);

            // Each migration's script records its id in the history table, so the positions of the
            // ids give the run order, and -1 means the id is absent.
            var first = script.IndexOf("'201710171646073_CmsInitialCreate'");
            var second = script.IndexOf("'201711101341593_CmsVisualComponentDateTimeOffSetChange'");
            Assert.True(first >= 0 && second > first, script);

            var start = script.IndexOf("CREATE TABLE [SmlCms].[VisualComponent] (");
            // Cuts from the CREATE TABLE statement to its primary-key constraint, so the checks
            // see only that table's column list.
            var create = script.Substring(start, script.IndexOf("CONSTRAINT [PK_SmlCms.VisualComponent]", start) - start);
            Assert.Contains("[ValidSinceDate] [datetimeoffset](7) NOT NULL", create);
            Assert.Contains("[ValidToDate] [datetimeoffset](7) NOT NULL", create);
            Assert.Contains("[Discriminator] [nvarchar](128) NOT NULL", create);

            var upgrade = script.Substring(second);
            Assert.Contains("ALTER COLUMN [ValidSinceDate] [datetime] NOT NULL", upgrade);
            Assert.Contains("ALTER COLUMN [ValidToDate] [datetime] NOT NULL", upgrade);
        }

        [Fact]
        public void ModelMapsTheSmlCmsTablesKindsAndCascadeOnlyOnTagLinks()
        {
            // EdmxWriter emits the model the context builds at runtime, not the one the migrations
            // record.
            var edmx = new XDocument();
            using (var context = new SmartLoyaltyCmsContext())
            using (var writer = edmx.CreateWriter())
                EdmxWriter.WriteEdmx(context, writer);
            XNamespace ssdl = "http://schemas.microsoft.com/ado/2009/11/edm/ssdl";
            XNamespace msl = "http://schemas.microsoft.com/ado/2009/11/mapping/cs";

            // Each storage EntitySet is one table; all must sit in SmlCms, and the names are
            // sorted so the comparison ignores order.
            var tables = edmx.Descendants(ssdl + "EntitySet").ToList();
            Assert.All(tables, t => Assert.Equal("SmlCms", (string)t.Attribute("Schema")));
            Assert.Equal(
                new[] { "Tag", "TagVisualComponent", "VisualComponent", "VisualComponentAttributeValue",
                        "VisualComponentValoration", "VisualComponentVisits" },
                tables.Select(t => (string)t.Attribute("Table")).OrderBy(n => n));

            var join = edmx.Descendants(ssdl + "EntityType").Single(e => (string)e.Attribute("Name") == "TagVisualComponent");
            // EF names the many-to-many join table's key columns after each end's key.
            Assert.Equal(new[] { "Tag_Id", "VisualComponent_Id" },
                join.Element(ssdl + "Key").Elements().Select(k => (string)k.Attribute("Name")));

            var kinds = edmx.Descendants(msl + "Condition")
                .Where(c => (string)c.Attribute("ColumnName") == "Discriminator")
                .Select(c => (string)c.Attribute("Value"));
            // This passes when every Discriminator value found is one of the three kinds.
            Assert.Superset(new[] { "VisualComponentAlliance", "VisualComponentExchange", "VisualComponentPromotion" }.ToHashSet(),
                kinds.ToHashSet());

            // Only cascading associations carry OnDelete, so both dependents being the join table
            // means no other relationship cascades.
            var cascades = edmx.Descendants(ssdl + "Association")
                .Where(a => a.Descendants(ssdl + "OnDelete").Any())
                .Select(a => (string)a.Descendants(ssdl + "Dependent").Single().Attribute("Role"));
            Assert.Equal(new[] { "TagVisualComponent", "TagVisualComponent" }, cascades);
        }
    }
}
