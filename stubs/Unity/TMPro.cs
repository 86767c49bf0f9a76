// Stand-in for TextMeshPro: a UI text that holds its text and how many characters are visible.
namespace TMPro
{
    public class TMP_Text : UnityEngine.UI.Graphic
    {
        public string text { get; set; } = "";
        public int maxVisibleCharacters { get; set; } = 99999;
        public bool richText { get; set; } = true;
    }
}
