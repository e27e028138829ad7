/*
 * Seeds and prints visual components. The first context registers a promotion and an alliance,
 * which share one Offers tag, and saves them in one call. A second context, opened after the first
 * is disposed, loads every component with its tags and writes each one's type, code and tag names.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Cms.Data.Context;
using VallaLio.Solution.SmartLoyalty.Cms.Data.Migrations;
using VallaLio.Solution.SmartLoyalty.Cms.Domain.TagContext;
using VallaLio.Solution.SmartLoyalty.Cms.Domain.VisualComponentContext;

namespace VallaLio.Solution.SmartLoyalty.Cms.Example
{
    /// <summary>
    /// Migrates the database that App.config names, stores two visual components with their tags
    /// and reads them back.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // The initializer is registered before any context exists, so EF migrates the database
            // on first use and the inserts below hit the migrated schema.
            Database.SetInitializer(new SmartLoyaltyCmsMigration());

            using (var context = new SmartLoyaltyCmsContext())
            {
                // Both components hold this one instance, so the change tracker inserts a single
                // Offers row linked twice, for three tag rows in all.
                var offers = new Tag { Name = "Offers" };
                context.VisualComponent.Add(new VisualComponentPromotion
                {
                    Code = "PROMO-1",
                    ValidSinceDate = DateTime.Today,
                    ValidToDate = DateTime.Today.AddMonths(1),
                    PublicationDate = DateTimeOffset.Now,
                    Tags = new List<Tag> { offers, new Tag { Name = "Summer" } }
                });
                context.VisualComponent.Add(new VisualComponentAlliance
                {
                    Code = "ALLIANCE-1",
                    ValidSinceDate = DateTime.Today,
                    ValidToDate = DateTime.Today.AddYears(1),
                    PublicationDate = DateTimeOffset.Now,
                    Tags = new List<Tag> { offers, new Tag { Name = "Partners" } }
                });
                context.SaveChanges();
            }

            // A fresh context, so the rows printed come from the database and not from objects the
            // first context still tracks.
            using (var context = new SmartLoyaltyCmsContext())
            {
                // Include fetches the tags in the same query, and ToList materializes the results
                // before the loop reads them.
                foreach (var component in context.VisualComponent.Include(v => v.Tags).ToList())
                {
                    // GetObjectType turns a possible lazy-loading proxy type back into the entity
                    // type, so names such as VisualComponentPromotion print.
                    Console.WriteLine("{0} {1}: {2}", ObjectContext.GetObjectType(component.GetType()).Name,
                        component.Code, string.Join(", ", component.Tags.Select(t => t.Name)));
                }
            }
        }
    }
}
