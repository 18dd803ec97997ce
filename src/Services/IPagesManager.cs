/*
 * Page factory contract holding a key-to-type page map and a way to register pages from an
 * assembly. It creates page instances asynchronously by runtime or generic type, optionally with a
 * parameter.
 */
namespace Dordenor.Sdk.XF.Services
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Xamarin.Forms;

    public interface IPagesManager
    {
        Dictionary<string, Type> Pages { get; }

        Task<Page> GetInstanceAsync(Type type);

        Task<Page> GetInstanceAsync(Type type, object parameter);

        Task<Page> GetInstanceAsync<T>() where T : Page;

        Task<Page> GetInstanceAsync<T>(object parameter) where T : Page;

        void RegisterPages(System.Reflection.Assembly assembly);
    }
}
