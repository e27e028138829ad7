/*
 * Entity Framework 6 context for the CMS: it exposes sets for visual components, their related
 * records and tags, and shapes the model on creation. Table names stay singular, one-to-many
 * cascade deletes are not added by convention, and tables default to the SmlCms schema. Tags and
 * visual components are linked many-to-many through a join table. The static initializer's Seed is
 * called by the migrations Configuration and only saves what the context already tracks.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using VallaLio.Seed.NLayer.Data.EntityFramework;
using VallaLio.Solution.SmartLoyalty.Cms.Domain.TagContext;
using VallaLio.Solution.SmartLoyalty.Cms.Domain.VisualComponentContext;

namespace VallaLio.Solution.SmartLoyalty.Cms.Data.Context
{
    internal class SmartLoyaltyCmsContext : EfContextBase
    {  
        public DbSet<VisualComponent> VisualComponent { get; set; }
        public DbSet<VisualComponentValoration> VisualComponentValoration { get; set; }
        public DbSet<VisualComponentVisits> VisualComponentVisits { get; set; }
        public DbSet<VisualComponentAlliance> VisualComponentAlliance { get; set; }
        public DbSet<VisualComponentExchange> VisualComponentExchange { get; set; }
        public DbSet<VisualComponentPromotion> VisualComponentPromotion { get; set; }
        public DbSet<VisualComponentAttributeValue> VisualComponentAttributeValue { get; set; }
        public DbSet<Tag> Tag { get; set; }

        /// <summary>
        /// Configuración del DBContext
        /// </summary> 
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            //Elimino las convenciones para la generación de las propiedades de las tablas 
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            // With this convention removed, required one-to-many relationships no longer cascade
            // deletes unless configured per relationship.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.OneToManyCascadeDeleteConvention>();

            //Esquema que usa por defecto
            modelBuilder.HasDefaultSchema("SmlCms");   
            
            //Para las relaciones de muchos a muchos
            modelBuilder.Entity<Tag>()
                .HasMany(s => s.VisualComponents)
                .WithMany(c => c.Tags)
                .Map(cs =>
                    {
                        // The left key refers to Tag, the HasMany side, and the right key to
                        // VisualComponent.
                        cs.MapLeftKey("Tag_Id");
                        cs.MapRightKey("VisualComponent_Id");
                        cs.ToTable("TagVisualComponent");
                    }); 
            base.OnModelCreating(modelBuilder); 
        } 
    }

    /// <summary>
    /// Poblado de datos
    /// </summary>
    internal static class SmartLoyaltyCmsContextCoreInitializer
    { 
        public static void Seed(SmartLoyaltyCmsContext context)
        {

            context.SaveChanges();
        }

    }
}
