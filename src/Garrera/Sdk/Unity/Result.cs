namespace Garrera.Sdk.Unity
{
    /// <summary>
    /// Status of a native call; GarreraSdk.cs reaches it through its using of this namespace.
    /// Success is 1, the value every completion handler tests for.
    /// </summary>
    public enum Result
    {
        Success = 1,
        Error = 2
    }
}
