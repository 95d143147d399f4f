// Stand-in for the engine's GUIContent (UnityEngine): the text and tooltip of a GUI control.
namespace UnityEngine
{
    public class GUIContent
    {
        public string text = "";
        public string tooltip = "";

        public GUIContent(string text) { this.text = text ?? ""; }
        public GUIContent(string text, string tooltip) { this.text = text ?? ""; this.tooltip = tooltip ?? ""; }
    }
}
