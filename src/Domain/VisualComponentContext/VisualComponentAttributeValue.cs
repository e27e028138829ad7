namespace VallaLio.Solution.SmartLoyalty.Cms.Domain.VisualComponentContext
{
    /// <summary>
    /// Attribute value of a visual component, stored in SmlCms.VisualComponentAttributeValue.
    /// </summary>
    public class VisualComponentAttributeValue
    {
        public int Id { get; set; }
        public int VisualComponentId { get; set; }
        public string TagIndex { get; set; }
        public string Value { get; set; }
        public virtual VisualComponent VisualComponent { get; set; }
    }
}
