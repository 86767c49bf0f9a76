/// <summary>
/// The project's names kept in one place.
/// </summary>
public static class StringConsts
{
    /// <summary>
    /// The layer names, as the project's tag manager holds them.
    /// </summary>
    public static class Layers
    {
        public const string DEFAULT = "Default";
        public const string UI = "UI";
        public const string KITCHEN = "Kitchen";
    }
}
