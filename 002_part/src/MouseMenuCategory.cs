/*
 * Adds a 64-pixel category button with a tinted icon that opens and closes this menu. Awake
 * creates the button, so SetUp must run after it. Hide and Show keep isSelected, so a menu that
 * was open when hidden opens again when shown.
 */
using UnityEngine;

[System.Serializable]
public class MouseMenuCategory : MouseMenu {
	
	private Texture icon;
	private GUIX.Button catButton;

	private Vector2 loc;
	private Vector2 homePos;
	private bool isSelected = false;
	private bool displayOn = true;
	private Color col;
	
	public override void Awake () {
		base.Awake();
		catButton = new GUIX.Button();								//Button top
		catButton.Text = string.Empty;
		catButton.ClickEvent = delegate { ButtonClick(); };
		catButton.Skin = Global.optionsSkin;
		catButton.MouseOverEvent = delegate { MouseIn(); };
		catButton.MouseOutEvent = delegate { MouseOut(); };
	}
	
	public virtual void SetUp (Texture i, StuffType sType, Vector2 v) {
		icon = i; 
		// The tint comes from Monitor.strColors: index 0 for turrets, 1 for traps, 2 for anything
		// else.
		if(sType == StuffType.TURRET) col = Monitor.strColors[0];
		else if(sType == StuffType.TRAP) col = Monitor.strColors[1];
		else col = Monitor.strColors[2];
		homePos = v;
		loc = homePos;
		catButton.Rect = new Rect(loc.x, loc.y, 64, 64);
	}
	
	public virtual void OnGUI () {
		if(displayOn) {	
			catButton.Draw();
			var c = GUI.color;
			GUI.color = col;
			GUI.DrawTexture(new Rect(loc.x+5, loc.y+5, 54, 54),icon);	//Icon
			// Restoring GUI.color keeps the tint off later GUI drawing.
			GUI.color = c;
		}
	}
	
	public override void Display() {	
		isSelected = true;
		base.Display();
		catButton.Style = Global.optionsSkin.customStyles[6];
		catButton.Color = col;
	}
	
	public virtual void UnDisplay() {
		isSelected = false;
		base.BackOut();
		catButton.Style = Global.optionsSkin.button;
		catButton.Color = Color.white;
	}
	
	public virtual void Hide() {
		// BackOut closes the menu without clearing isSelected, which is what lets Show call
		// Display again.
		if(isSelected) BackOut();
		displayOn = false;
		catButton.IsVisible = false;
	}
	
	public virtual void Show() {
		if(isSelected) Display();
		displayOn = true;
		catButton.IsVisible = true;
	}
	
	public virtual void ButtonClick() {}
	
	public virtual void MouseIn() {
		// This counter is the same static one that menu items update.
		MouseMenuItem.MouseOver++;
	}
	
	public virtual void MouseOut() {
		MouseMenuItem.MouseOver--;
	}
	
	public override void Main () {}
}
