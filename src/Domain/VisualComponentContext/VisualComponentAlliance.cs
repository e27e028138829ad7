namespace VallaLio.Solution.SmartLoyalty.Cms.Domain.VisualComponentContext
{
    /// <summary>
    /// Alliance visual component, told apart in SmlCms.VisualComponent by its Discriminator.
    /// </summary>
    public class VisualComponentAlliance : VisualComponent
    {
    }
}
