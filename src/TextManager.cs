using Garrera.Core.Localization;

/// <summary>
/// The game's texts, looked up in the language asset's "game" bundle, so a key such as
/// "popup-unlock" is found as "game.popup-unlock".
/// </summary>
public class TextManager
{
    private const string BUNDLE = "game.";

    private static TextManager instance;

    public static TextManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new TextManager();
            }
            return instance;
        }
    }

    public string GetText(string key)
    {
        return Localization.Provider.Get(BUNDLE + key);
    }

    public string GetText(string key, params object[] args)
    {
        return Localization.Provider.Get(BUNDLE + key, args);
    }
}
