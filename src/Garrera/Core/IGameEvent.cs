namespace Garrera.Core
{
    /// <summary>
    /// Marks an event that an EventDispatcher hands to its listeners.
    /// </summary>
    public interface IGameEvent
    {
    }
}
