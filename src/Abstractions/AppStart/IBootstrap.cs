namespace Dordenor.Sdk.Abstractions.AppStart
{
    /// <summary>
    /// Definition of bootstrap interface, extended per UI framework.
    /// </summary>
    public interface IBootstrap
    {
    }
}
