using System.Windows.Input;
using Autofac;
using Autofac.Core;
using Dordenor.Sdk.Abstractions.Tiles;
using Dordenor.Sdk.XF.Commands;

namespace Dordenor.Sdk.XF.Tiles
{
    public class CommandFactory : ICommandFactory
    {
        private readonly ILifetimeScope scope;

        public CommandFactory(ILifetimeScope scope)
            => this.scope = scope;

        /// <summary>
        /// Each call opens its own child scope, so the resolved command and its dependencies live
        /// apart from other commands.
        /// </summary>
        public ICommand GetCommand(string name)
        {
            var scope = this.scope.BeginLifetimeScope();

            scope.TryResolveNamed(name, typeof(ICommand), out var commandObject);

            // Nothing resolved under this name, so nothing else would ever end the scope.
            if (commandObject == null)
                scope.Dispose();

            var command = commandObject as IObservableCommand;

            // Only observable commands hand their scope to a CommandObserver; a plain command keeps
            // its scope open, as its dependencies live there.
            if (command != null)
                command.Completed.Subscribe(new CommandObserver(scope));

            // Returns null, its scope already ended, when the name is unregistered.
            return commandObject as ICommand;
        }
    }
}
