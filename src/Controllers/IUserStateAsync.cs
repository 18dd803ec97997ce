/*
 * Holds login state and a token, with an async callback for login changes.
 */
using System.Threading.Tasks;

namespace Dordenor.Sdk.XF.Controllers
{
    public interface IUserStateAsync
    {
        Task OnUserStateChangedAsync(bool isLoggedIn);
        bool? IsLoggedIn { get; set; }
        string Token { get; set; }
    }
}
