/*
 * Holds the columns common to every visual component. Its subclasses add none, so all kinds share
 * this table and differ only by kind. The virtual navigation properties let EF load the tags and
 * the detail component on demand.
 */
using System;
using System.Collections.Generic;
using VallaLio.Solution.SmartLoyalty.Cms.Domain.TagContext;

namespace VallaLio.Solution.SmartLoyalty.Cms.Domain.VisualComponentContext
{
    /// <summary>
    /// Visual component of the CMS, stored in SmlCms.VisualComponent with its derived kinds.
    /// </summary>
    public class VisualComponent
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Summary { get; set; }
        /// <summary>
        /// Plain DateTime, unlike PublicationDate; the tests expect the migrations to leave both
        /// validity columns as datetime.
        /// </summary>
        public DateTime ValidSinceDate { get; set; }
        public DateTime ValidToDate { get; set; }
        public DateTimeOffset PublicationDate { get; set; }
        public DateTimeOffset? CreateDate { get; set; }
        public DateTimeOffset? ModificationDate { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Content { get; set; }
        public bool Published { get; set; }
        public int? Visits { get; set; }
        public int? Type { get; set; }
        public int? Status { get; set; }
        /// <summary>
        /// Nullable key of an optional reference to another row of this same table.
        /// </summary>
        public int? VisualComponentDetailId { get; set; }
        public virtual VisualComponent VisualComponentDetail { get; set; }
        public virtual ICollection<Tag> Tags { get; set; }
    }
}
