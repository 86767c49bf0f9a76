namespace Garrera.Core
{
    /// <summary>
    /// Wants the engine's frame forwarded to it, as a ScriptableObject does not get one.
    /// </summary>
    public interface IUpdatable
    {
        void Update();
    }
}
