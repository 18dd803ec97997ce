/*
 * Contract a list renderer fulfils so that collection change notifications and scroll events drive
 * its rendering; reset is its only asynchronous operation.
 */
namespace Dordenor.Sdk.XF.Controls.ExtendedListViewControl
{
    using System.Collections.Specialized;
    using System.Threading.Tasks;
    using Xamarin.Forms;

    public interface IListRenderer
    {
        void Add(NotifyCollectionChangedEventArgs e);

        void Move(NotifyCollectionChangedEventArgs e);

        void Replace(NotifyCollectionChangedEventArgs e);

        void Remove(NotifyCollectionChangedEventArgs e);

        Task ResetAsync();

        void RenderOnScroll(ScrolledEventArgs e);
    }
}
