/*
 * Resolves a command by name by passing the name to an injected delegate that returns a
 * ProxyCommand.
 */
using System;
using System.Windows.Input;
using Dordenor.Sdk.Abstractions.Tiles;
using Dordenor.Sdk.XF.Commands;

namespace Dordenor.Sdk.XF.Tiles
{
    public class ProxyCommandFactory : IProxyCommandFactory
    {
        private readonly Func<string, ProxyCommand> getProxyCommand;

        public ProxyCommandFactory(Func<string, ProxyCommand> getProxyCommand)
            => this.getProxyCommand = getProxyCommand;

        /// <summary>
        /// Whatever the delegate returns, null included, goes back unchanged.
        /// </summary>
        public ICommand GetCommand(string name)
            => getProxyCommand(name);
    }
}
