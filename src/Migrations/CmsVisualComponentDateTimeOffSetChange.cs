using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace VallaLio.Solution.SmartLoyalty.Cms.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class CmsVisualComponentDateTimeOffSetChange : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(CmsVisualComponentDateTimeOffSetChange));

        string IMigrationMetadata.Id
        {
            get { return "201711101341593_CmsVisualComponentDateTimeOffSetChange"; }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }

        public override void Up()
        {
            AddColumn("SmlCms.VisualComponent", "ValidSinceDate2", c => c.DateTime(nullable: true));
            AddColumn("SmlCms.VisualComponent", "ValidToDate2", c => c.DateTime(nullable: true));
            Sql("update SmlCms.VisualComponent SET ValidSinceDate = '2017-01-01 01:00:00.0000000 +00:00' where ValidSinceDate = '0001-01-01 00:00:00.0000000 +00:00'");
            Sql("update SmlCms.VisualComponent SET ValidToDate = '2017-01-01 01:00:00.0000000 +00:00' where ValidToDate = '0001-01-01 00:00:00.0000000 +00:00'");
            Sql("UPDATE SmlCms.VisualComponent SET ValidSinceDate2 = Convert(Datetime, ValidSinceDate),  ValidToDate2 = Convert(Datetime, ValidToDate)");
            DropColumn("SmlCms.VisualComponent", "ValidSinceDate");
            DropColumn("SmlCms.VisualComponent", "ValidToDate");

            RenameColumn("SmlCms.VisualComponent", "ValidSinceDate2", "ValidSinceDate");
            RenameColumn("SmlCms.VisualComponent", "ValidToDate2", "ValidToDate");

            AlterColumn("SmlCms.VisualComponent", "ValidSinceDate", c => c.DateTime(nullable: false));
            AlterColumn("SmlCms.VisualComponent", "ValidToDate", c => c.DateTime(nullable: false));
        }

        public override void Down()
        {
            AlterColumn("SmlCms.VisualComponent", "ValidToDate", c => c.DateTimeOffset(nullable: false, precision: 7));
            AlterColumn("SmlCms.VisualComponent", "ValidSinceDate", c => c.DateTimeOffset(nullable: false, precision: 7));
        }
    }
}
