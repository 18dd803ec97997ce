using System;
using System.Windows.Input;
using Dordenor.Sdk.Abstractions.Tiles;

namespace Dordenor.Sdk.XF.Commands
{
    /// <summary>
    /// Command that tiles can bind before the real command exists: each run asks the command
    /// factory for the named command and executes it.
    /// </summary>
    public class ProxyCommand : ICommand
    {
        private readonly string name;
        private readonly ICommandFactory commandFactory;

        public ProxyCommand(string name, ICommandFactory commandFactory)
        {
            this.name = name;
            this.commandFactory = commandFactory;
        }

        /// <summary>
        /// Never raised: the real command is not known before it runs.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
            => true;

        /// <summary>
        /// Resolves the named command anew and runs it; an unregistered name runs nothing.
        /// </summary>
        public void Execute(object parameter)
        {
            var command = this.commandFactory.GetCommand(this.name);

            if (command != null && command.CanExecute(parameter))
                command.Execute(parameter);
        }
    }
}
