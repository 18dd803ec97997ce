/*
 * Declares small single-purpose callback contracts that a controller opts into by implementing
 * only the ones it needs. They cover appearing and disappearing in sync and async forms, back
 * button presses, sleep and resume, presented-state changes and parameter hand-off. The timer
 * contract is internal to this assembly.
 */
using System.Threading.Tasks;

namespace Dordenor.Sdk.XF.Controllers
{
    public interface IAppearing
    {
        void OnAppearing();
    }

    public interface IAppearingAsync
    {
        Task OnAppearingAsync();
    }

    public interface IBackButtonPressed
    {
        bool OnBackButtonPressed();
    }

    internal interface IBaseControllerInternal
    {
        void InitializeTimer();

        void StartTimer();

        void StopTimer();
    }

    public interface IControllerState
    {
        void OnSleep();

        void OnResume();
    }

    public interface IDisappearing
    {
        void OnDisappearing();
    }

    public interface IDisappearingAsync
    {
        Task OnDisappearingAsync();
    }

    public interface INavigationParameter
    {
        void SetParameter(object parameter);
    }

    public interface IPresentedChanged
    {
        void OnPresentedChanged(bool isPresented);
    }
}
