namespace Dordenor.Sdk.XF.Controllers
{
    /// <summary>
    /// Base of the controllers behind pages.
    /// </summary>
    public class BaseController
    {
    }
}
