using System;
using Autofac;

namespace Dordenor.Sdk.XF.Commands
{
    /// <summary>
    /// Disposes the lifetime scope of an observable command once it reports a finished run, or
    /// when its observable completes or fails.
    /// </summary>
    public class CommandObserver : IObserver<bool>
    {
        private readonly ILifetimeScope scope;

        public CommandObserver(ILifetimeScope scope)
            => this.scope = scope;

        public void OnNext(bool value)
            => this.scope.Dispose();

        public void OnCompleted()
            => this.scope.Dispose();

        public void OnError(Exception error)
            => this.scope.Dispose();
    }
}
