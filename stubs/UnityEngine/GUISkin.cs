// Stand-in for the engine's GUISkin (UnityEngine): the styles of the GUI controls and the custom styles, kept as set.
namespace UnityEngine
{
    public class GUISkin : Object
    {
        public Font font;
        public GUIStyle box = new GUIStyle { name = "box" }, label = new GUIStyle { name = "label" }, button = new GUIStyle { name = "button" };
        public GUIStyle textArea = new GUIStyle { name = "textarea" };
        public GUIStyle horizontalSlider = new GUIStyle { name = "horizontalslider" }, horizontalSliderThumb = new GUIStyle { name = "horizontalsliderthumb" };
        public GUIStyle[] customStyles = new GUIStyle[0];
    }
}
