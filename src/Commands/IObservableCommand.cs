/*
 * Declares a command contract exposing an observable sequence of boolean values.
 */
using System;

namespace Dordenor.Sdk.XF.Commands
{
    public interface IObservableCommand
    {
        IObservable<bool> Completed { get; }
    }
}
