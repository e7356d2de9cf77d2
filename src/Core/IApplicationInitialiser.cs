namespace Ace.Core
{
    /// <summary>
    /// Handed to the initialise step once the services are built.
    /// </summary>
    public interface IApplicationInitialiser
    {
    }
}
