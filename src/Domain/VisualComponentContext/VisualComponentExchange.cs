namespace VallaLio.Solution.SmartLoyalty.Cms.Domain.VisualComponentContext
{
    /// <summary>
    /// Exchange visual component, told apart in SmlCms.VisualComponent by its Discriminator.
    /// </summary>
    public class VisualComponentExchange : VisualComponent
    {
    }
}
