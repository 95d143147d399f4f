/*
 * Draws one menu entry as a GUIX button that is built on the first On(true) and afterwards only
 * enabled or disabled. Positions are stored in x and y even before the button exists, so it is
 * created in place. A click hands gameAction to sysGUI when that is on, and to menuGUI otherwise;
 * hovering reports to gameAction.
 */
using UnityEngine;

[System.Serializable]
public class MouseMenuItem : AMenuItem {
	
	/// <summary>
	/// Items and categories increment this on every button entry and decrement it on exit. While
	/// those events pair, it is nonzero whenever the pointer is over one of them.
	/// </summary>
	public static int MouseOver = 0;
	
	private GameAction gameAction; //Action that made me
	private GUIX.Button mouseButton;
	private string text; //My enguish
	private bool on = false; //Me ON?
	private bool bless = false; //Highlighted by Blessing Factory
	private bool validity = true; //All good;
	private Color blessCol = Color.white; //what color is s/he
	private Color standardCol = Color.white; //what color is s/he
	
	private int x; //Me location
	private int y = 300; //Me location
	private float hgt = 50; //Height of me
	private float wid = 250; //Width crucial
	private Vector2 HKSize = new Vector2(25,25);
	
	private bool staticButton = false;
	
	public override void Awake() {
		SetText("Sudo Kill Command");
		On(false);
	}
	
	public override void Start() {
	}
	
	public override void SetText(string t) {
		text = t;
	}
	
	public override void On(bool on) {
		this.on = on;
			if(on) {
			if(mouseButton == null) {
				mouseButton = new GUIX.Button();
				// The text is copied only when the button is built, so a later SetText leaves an
				// existing button's label unchanged.
				mouseButton.Text = text;
				mouseButton.Rect = new Rect(x,y,225,50);
				mouseButton.ClickEvent = ButtonClick;
				mouseButton.MouseOverEvent = delegate { MouseIn(); };
				mouseButton.MouseOutEvent = delegate { MouseOut(); };
				mouseButton.Color = standardCol;
				mouseButton.Skin = Global.optionsSkin;
			}
			mouseButton.IsEnabled = true;
		}
		else if(mouseButton != null) {
				mouseButton.IsEnabled = false;
		}
		if(gameAction) gameAction.MouseDisplay(on);
	}
	
	public override void HKOn(string t) {
	}
	public override void HKOff() {  
	}

	public override void Validity (bool valid) {
		validity = valid;
	}
	
	public override void SetColor(Color c) {
		// SetAlph and Bless need On(true) to have run first, since mouseButton starts null; a colour
		// set before then (a pulsing entry's Update) is dropped.
		if(mouseButton != null) mouseButton.Color = c;
	}
	
	public override void SetAlph(float a) {
		// Keeps the current tint and replaces only the alpha, which MouseMenu's slides drive.
		var c = mouseButton.Color;
		c.a = a;
		mouseButton.Color = c;
	}
	
	public override void SetPos(float x, float y) {
		// The stored coordinates are truncated to int, while the live rect receives the exact
		// floats.
		this.x = (int)x;
		this.y = (int)y;
		if(mouseButton != null) {
			var r = mouseButton.Rect;
			r.x = x;
			r.y = y;
			mouseButton.Rect = r;
		}
	}
	
	public override void SetPos(float x) {
		this.x = (int)x;
		if(mouseButton != null) {
			var r = mouseButton.Rect;
			r.x = x;
			mouseButton.Rect = r;
		}
	}
	
	public override void OnGUI () {
		// Items parked left of -200, such as those at demo mode's -300 storage position, are not
		// drawn.
		if(mouseButton != null && x>-200) mouseButton.Draw();
	}
	
	public override void SetAction (GameAction ga) {
		gameAction = ga;
	}
	
	public override void ButtonClick (object sender, GUIX.EventData eventData) {
		if(ScriptDepot.sysGUI.isOn) ScriptDepot.sysGUI.PerformMouseAction(gameAction);
		else ScriptDepot.menuGUI.PerformMouseAction(gameAction);
	}
	
	public override void Bless (bool on) {
		if(on) {
			mouseButton.Style = Global.optionsSkin.customStyles[6];
			mouseButton.Color = blessCol;
		} 
		else {
			mouseButton.Style = Global.optionsSkin.button;
			mouseButton.Color = standardCol;
		}
	}
	
	public override void BeAStaticButton(float height) {
		staticButton = true;
		// Only y is stored here; it is used if On(true) later builds the button.
		y = (int)height;
	}
	
	public override void SetBlessColor(Color c) {
		blessCol = c;
		// standardCol is applied only when the button is built or by Bless(false), so changing it
		// does not at once recolour a visible button.
		standardCol = MathS.ColorLerp(c, Color.white, .5f);
	}
	
	public override void MouseIn() {
		gameAction.MouseSelect(true);
		MouseOver++;
	}
	
	public override void MouseOut() {
		gameAction.MouseSelect(false);
		MouseOver--;
	}
	
	public override void Main () {}
}
