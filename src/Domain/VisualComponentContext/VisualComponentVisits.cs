using System;

namespace VallaLio.Solution.SmartLoyalty.Cms.Domain.VisualComponentContext
{
    /// <summary>
    /// Visit to a visual component in a session, stored in SmlCms.VisualComponentVisits.
    /// </summary>
    public class VisualComponentVisits
    {
        public int Id { get; set; }
        public DateTimeOffset VisitDateTime { get; set; }
        public Guid SessionId { get; set; }
        public int VisualComponentId { get; set; }
        public virtual VisualComponent VisualComponent { get; set; }
    }
}
