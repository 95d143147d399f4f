/*
 * Shows a change-log popup. Awake builds a ChangeLogDisplay window, moves its text area into a
 * scroll group and fills it with the changeSnippets entries in reverse order. OnGUI draws the
 * window every frame. Close hides the cursor again only if Awake had shown it, then destroys the
 * object.
 */
using UnityEngine;

[System.Serializable]
public class ChangeLog : MonoBehaviour {
	private ChangeLogDisplay changeLog;
	private GUIX.TextArea display;
	private float length = 750;
	private bool resetMouse;
	public string[] changeSnippets;
	

	//This initializes the popup. A caller is expected to make it and then turn off itself.
	public virtual void Awake() {
		if(!Global.mouse) {
			resetMouse = true;
			Screen.showCursor = true;
		}
		ScriptDepot.changeLog = this;
		changeLog = new ChangeLogDisplay();
		var scroll = new GUIX.ScrollGroup();
		
		Rect r = changeLog.Rect;
		r.x = 250;
		changeLog.Rect = r;
		r = changeLog.Rect;
		// Centres the window vertically; for example, a 768-pixel screen and a 400-pixel window
		// give y = 184.
		r.y = (Screen.height/2f) - (changeLog.Rect.height/2f);
		changeLog.Rect = r;
		
		changeLog.AddElement(scroll);
		display = changeLog.ChangeLogArea;
		scroll.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Fixed;
		scroll.Rect = display.Rect;

		// The text area is taken out of the window and placed inside the scroll group, so it
		// scrolls rather than being drawn directly.
		changeLog.RemoveElement(display);
		scroll.AddElement(display);
		display.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Fixed;
		

		display.Rect = new Rect(-100f * changeLog.Rect.x/640f, -((Screen.height/2f) - (changeLog.Rect.height/2f)) /4.8f, 87.5f, 100f * length/480f);
		Rect view = scroll.ViewRect;
		// Makes the scrollable content length tall, the same value used for the text area's
		// height.
		view.height = length;
		scroll.ViewRect = view;
		
		changeLog.Skin = Global.guiSkin;
		changeLog.Box.Style = Global.optionsSkin.box;
		
		changeLog.CloseButton.ClickEvent = (sender, data) => Close(); 
		

		// Walking backwards puts the last snippet first, and the separator goes only between
		// entries, never after index 0.
		for (var i = changeSnippets.Length-1; i >= 0; i--) {
			display.Value += changeSnippets[i];
			if(i>0)display.Value += "\n\n≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈≈\n";
		}
	}
	
	public virtual void OnGUI() {
		changeLog.Draw();
	}
	
	public virtual void Close() {
		if(resetMouse)Screen.showCursor = false;
		Destroy(gameObject);
	}
	
	public virtual void Main() {}
}
