namespace Garrera.Core.Json
{
    /// <summary>
    /// Returns a new wrapper each call, for writing into a fresh value.
    /// </summary>
    public delegate IJsonWrapper WrapperFactory();
}
