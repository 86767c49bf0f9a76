namespace Garrera.Core.Json
{
    /// <summary>
    /// Returns a new wrapper each call, for writing into a fresh value.
    /// </summary>
    public delegate IJsonWrapper WrapperFactory();

    /// <summary>
    /// What an exporter writes a value into.
    /// </summary>
    public class JsonWriter
    {
    }

    /// <summary>
    /// A JSON value that a reader fills.
    /// </summary>
    public interface IJsonWrapper
    {
    }
}
