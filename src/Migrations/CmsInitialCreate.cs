using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace VallaLio.Solution.SmartLoyalty.Cms.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class CmsInitialCreate : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(CmsInitialCreate));
        
        string IMigrationMetadata.Id
        {
            get { return "201710171646073_CmsInitialCreate"; }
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
            CreateTable(
                    "SmlCms.Tag",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            Name = c.String(),
                        })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                    "SmlCms.VisualComponent",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            Code = c.String(),
                            Name = c.String(),
                            Summary = c.String(),
                            ValidSinceDate = c.DateTimeOffset(nullable: false, precision: 7),
                            ValidToDate = c.DateTimeOffset(nullable: false, precision: 7),
                            PublicationDate = c.DateTimeOffset(nullable: false, precision: 7),
                            CreateDate = c.DateTimeOffset(precision: 7),
                            ModificationDate = c.DateTimeOffset(precision: 7),
                            Title = c.String(),
                            Description = c.String(),
                            Content = c.String(),
                            Published = c.Boolean(nullable: false),
                            Visits = c.Int(),
                            Type = c.Int(),
                            Status = c.Int(),
                            VisualComponentDetailId = c.Int(),
                            Discriminator = c.String(nullable: false, maxLength: 128),
                        })
                .PrimaryKey(t => t.Id)
                .ForeignKey("SmlCms.VisualComponent", t => t.VisualComponentDetailId)
                .Index(t => t.VisualComponentDetailId);
            
            CreateTable(
                    "SmlCms.VisualComponentAttributeValue",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            VisualComponentId = c.Int(nullable: false),
                            TagIndex = c.String(),
                            Value = c.String(),
                        })
                .PrimaryKey(t => t.Id)
                .ForeignKey("SmlCms.VisualComponent", t => t.VisualComponentId)
                .Index(t => t.VisualComponentId);
            
            CreateTable(
                    "SmlCms.WebLink",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            Title = c.String(),
                            URL = c.String(),
                            BeginDate = c.DateTimeOffset(nullable: false, precision: 7),
                            EndDate = c.DateTimeOffset(precision: 7),
                            ModificationDate = c.DateTimeOffset(precision: 7),
                            Status = c.String(),
                            Description = c.String(),
                            Visits = c.Int(nullable: false),
                            VisualComponentId = c.Int(nullable: false),
                        })
                .PrimaryKey(t => t.Id)
                .ForeignKey("SmlCms.VisualComponent", t => t.VisualComponentId)
                .Index(t => t.VisualComponentId);
            
            CreateTable(
                    "SmlCms.VisualComponentValoration",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            VisualComponentId = c.Int(nullable: false),
                            ValorationDate = c.DateTimeOffset(nullable: false, precision: 7),
                            SessionId = c.Guid(nullable: false),
                            IntValue = c.Int(nullable: false),
                        })
                .PrimaryKey(t => t.Id)
                .ForeignKey("SmlCms.VisualComponent", t => t.VisualComponentId)
                .Index(t => t.VisualComponentId);
            
            CreateTable(
                    "SmlCms.VisualComponentVisits",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            VisitDateTime = c.DateTimeOffset(nullable: false, precision: 7),
                            SessionId = c.Guid(nullable: false),
                            VisualComponentId = c.Int(nullable: false),
                        })
                .PrimaryKey(t => t.Id)
                .ForeignKey("SmlCms.VisualComponent", t => t.VisualComponentId)
                .Index(t => t.VisualComponentId);
            
            CreateTable(
                    "SmlCms.TagVisualComponent",
                    c => new
                        {
                            Tag_Id = c.Int(nullable: false),
                            VisualComponent_Id = c.Int(nullable: false),
                        })
                .PrimaryKey(t => new { t.Tag_Id, t.VisualComponent_Id })
                .ForeignKey("SmlCms.Tag", t => t.Tag_Id, cascadeDelete: true)
                .ForeignKey("SmlCms.VisualComponent", t => t.VisualComponent_Id, cascadeDelete: true)
                .Index(t => t.Tag_Id)
                .Index(t => t.VisualComponent_Id);
            
        }
        
        public override void Down()
        {
            DropForeignKey("SmlCms.VisualComponentVisits", "VisualComponentId", "SmlCms.VisualComponent");
            DropForeignKey("SmlCms.VisualComponentValoration", "VisualComponentId", "SmlCms.VisualComponent");
            DropForeignKey("SmlCms.TagVisualComponent", "VisualComponent_Id", "SmlCms.VisualComponent");
            DropForeignKey("SmlCms.TagVisualComponent", "Tag_Id", "SmlCms.Tag");
            DropForeignKey("SmlCms.WebLink", "VisualComponentId", "SmlCms.VisualComponent");
            DropForeignKey("SmlCms.VisualComponent", "VisualComponentDetailId", "SmlCms.VisualComponent");
            DropForeignKey("SmlCms.VisualComponentAttributeValue", "VisualComponentId", "SmlCms.VisualComponent");
            DropIndex("SmlCms.TagVisualComponent", new[] { "VisualComponent_Id" });
            DropIndex("SmlCms.TagVisualComponent", new[] { "Tag_Id" });
            DropIndex("SmlCms.VisualComponentVisits", new[] { "VisualComponentId" });
            DropIndex("SmlCms.VisualComponentValoration", new[] { "VisualComponentId" });
            DropIndex("SmlCms.WebLink", new[] { "VisualComponentId" });
            DropIndex("SmlCms.VisualComponentAttributeValue", new[] { "VisualComponentId" });
            DropIndex("SmlCms.VisualComponent", new[] { "VisualComponentDetailId" });
            DropTable("SmlCms.TagVisualComponent");
            DropTable("SmlCms.VisualComponentVisits");
            DropTable("SmlCms.VisualComponentValoration");
            DropTable("SmlCms.WebLink");
            DropTable("SmlCms.VisualComponentAttributeValue");
            DropTable("SmlCms.VisualComponent");
            DropTable("SmlCms.Tag");
        }
    }
}
