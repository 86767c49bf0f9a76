namespace Garrera.Core
{
    /// <summary>
    /// Wants to hear when the application quits.
    /// </summary>
    public interface IQuitable
    {
        void OnApplicationQuit();
    }
}
