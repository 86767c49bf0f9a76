/*
 * Delegate shapes for custom JSON conversion: exporters write a value into a JsonWriter, and
 * importers convert an input to a value.
 */
namespace Garrera.Core.Json
{
    internal delegate void ExporterFunc(object obj, JsonWriter writer);
    public delegate void ExporterFunc<T>(T obj, JsonWriter writer);

    internal delegate object ImporterFunc(object input);
    public delegate TValue ImporterFunc<TJson, TValue>(TJson input);
}
