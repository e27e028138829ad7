using System.Collections.Generic;
using VallaLio.Solution.SmartLoyalty.Cms.Domain.VisualComponentContext;

namespace VallaLio.Solution.SmartLoyalty.Cms.Domain.TagContext
{
    /// <summary>
    /// Tag of visual components, stored in SmlCms.Tag.
    /// </summary>
    public class Tag
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public virtual ICollection<VisualComponent> VisualComponents { get; set; }
    }
}
