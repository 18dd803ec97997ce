namespace Dordenor.Sdk.Abstractions.Tiles
{
    using System.Windows.Input;

    /// <summary>
    /// Hands out commands by name that resolve the real command only when they run.
    /// </summary>
    public interface IProxyCommandFactory
    {
        ICommand GetCommand(string name);
    }
}
