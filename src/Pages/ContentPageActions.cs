namespace Dordenor.Sdk.XF.Pages
{
    /// <summary>
    /// Actions of a content page.
    /// </summary>
    public class ContentPageActions
    {
    }
}
