namespace Garrera.Core
{
    /// <summary>
    /// Wants to hear when the application goes to the background (true) and comes back (false).
    /// </summary>
    public interface IPausable
    {
        void OnApplicationPause(bool pause);
    }
}
