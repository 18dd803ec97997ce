/*
 * Supplies the data templates currently in use, keyed by string name.
 */
namespace Dordenor.Sdk.XF.Definitions
{
    using System.Collections.Generic;
    using Xamarin.Forms;

    public interface IDataTemplateSelectorManager
    {
        IDictionary<string, DataTemplate> GetCurrentDataTemplates();
    }
}
