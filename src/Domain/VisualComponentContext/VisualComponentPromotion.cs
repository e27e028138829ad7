namespace VallaLio.Solution.SmartLoyalty.Cms.Domain.VisualComponentContext
{
    /// <summary>
    /// Promotion visual component, told apart in SmlCms.VisualComponent by its Discriminator.
    /// </summary>
    public class VisualComponentPromotion : VisualComponent
    {
    }
}
