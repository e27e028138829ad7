using System;

namespace VallaLio.Solution.SmartLoyalty.Cms.Domain.VisualComponentContext
{
    /// <summary>
    /// Valoration of a visual component in a session, stored in SmlCms.VisualComponentValoration.
    /// </summary>
    public class VisualComponentValoration
    {
        public int Id { get; set; }
        public int VisualComponentId { get; set; }
        public DateTimeOffset ValorationDate { get; set; }
        public Guid SessionId { get; set; }
        public int IntValue { get; set; }
        public virtual VisualComponent VisualComponent { get; set; }
    }
}
