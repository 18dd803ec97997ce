namespace Dordenor.Sdk.Abstractions.Tiles
{
    using System.Windows.Input;

    /// <summary>
    /// Resolves commands by name.
    /// </summary>
    public interface ICommandFactory
    {
        /// <summary>
        /// Returns the command registered under the name, or null when there is none.
        /// </summary>
        ICommand GetCommand(string name);
    }
}
