namespace Dordenor.Sdk.XF.Navigation
{
    /// <summary>
    /// Entry emitted by INavigationService.WhenNavigating.
    /// </summary>
    public class NavigationHistory
    {
    }
}
