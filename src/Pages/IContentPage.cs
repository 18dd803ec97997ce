/*
 * Content page state: modal flag, analytics name, page actions and active flag.
 */
namespace Dordenor.Sdk.XF.Pages
{
    public interface IContentPage
    {
        bool IsModal { get; set; }

        string AnaliticsPageName { get; set; }
        ContentPageActions PageActions { get; set; }

        bool IsActive { get; set; }
    }
}
