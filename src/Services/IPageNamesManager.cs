/*
 * Maps page names between modules through a settable string dictionary. The dictionary is
 * configured from source and destination module names and queried per module and page.
 */
namespace Dordenor.Sdk.XF.Services
{
    using System.Collections.Generic;

    public interface IPageNamesManager
    {
        #region Properties

        Dictionary<string, string> DestinationPageNames { get; set; }

        #endregion

        #region Methods

        void ConfigureNewPageNames(string sourceModuleName, string destinationModuleName);

        string GetPageForDestinationModuleName(string moduleName, string pageName);

        #endregion
    }
}
