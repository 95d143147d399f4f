/*
 * Builds one menu label from several parts: a GUITexture on this object, plus child objects for a
 * selection texture, a hotkey badge with its own text, and the label text. Position and size are
 * taken in pixels and turned into screen fractions on the transform. The children inherit that
 * placement through parenting. Selecting or deselecting starts a coroutine that fades every part's
 * alpha between alphaMin and alphaMax. Awake must run before any other method, because they all
 * use the components it creates.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class VertMenuItem : AMenuItem {
	private bool hkOn = false;
	public Font korataki;
	public Texture labelMain;
	public Texture labelSelect;
	public Texture labelHK;
	private GUITexture mainLabel;
	
	private GUIText labelText;
	private string label = string.Empty;
	
	private GUITexture selectLabel;
	private bool selected;
	
	private GUITexture hkLabel;
	private GUIText hkText;
	private bool on;
	
	//camera space
	private int x = -300;
	private int y = 700;
	private float hgt = 50;
	private float wid = 250;
	
	//Related to HK
	private Vector2 HKSize = new Vector2(25f,25f);
	
	//related to label size and color
	private Color defaultGUIColor = new Color(.5f,.5f,.5f,.5f);
	private Color invalidGUIColor = new Color(.3f,.1f,.1f,1);
	
	private Color defaultTextColor = new Color(1,1,1,0);
	private Color invalidTextColor = new Color(.3f,.1f,.1f,1);
	
	private float alphaMax = 1f;
	private float alphaMin = .25f;
	/// <summary>
	/// alphaCur is the alpha currently applied by the fade coroutines; both fades start from it.
	/// </summary>
	private float alphaCur = .25f;
	private float alphaTarg = .25f;
	private float alphaSlide = 10f;
	private float alphaTime = .125f;
	
	//This initializes components, and attaches/ names them
	public override void Awake() {		
		gameObject.AddComponent(typeof(GUITexture));
		mainLabel = (GUITexture)gameObject.GetComponent(typeof(GUITexture));
		mainLabel.enabled = false;
		mainLabel.texture = labelMain;
		
		Vector3 pos = transform.position;
		pos.z = 0;
		transform.position = pos;
		
		name = "LabelCore";
		//The image label on select, behind the text
		GameObject select = new GameObject("SelectLabel");
		select.AddComponent(typeof(GUITexture));
		selectLabel = (GUITexture)select.GetComponent(typeof(GUITexture));
		selectLabel.enabled = false;
		// Parenting with unit local scale makes this texture cover exactly the parent's scaled
		// area.
		selectLabel.transform.parent = transform;
		selectLabel.transform.localPosition = new Vector3(0,0,0);
		selectLabel.transform.localScale = new Vector3(1,1,1);
		
		selectLabel.texture = labelSelect;
		
		
		GameObject hk = new GameObject("HKLabel");
		hk.AddComponent(typeof(GUITexture));
		hkLabel = (GUITexture)hk.GetComponent(typeof(GUITexture));
		hkLabel.enabled = false;
		hkLabel.transform.parent = transform;
		hkLabel.transform.localPosition = new Vector3(.475f,0.35f,1f);
		
		hkLabel.texture = labelHK;
		
		GameObject txt = new GameObject("LabelText");
		txt.AddComponent(typeof(GUIText));
		labelText = (GUIText)txt.GetComponent(typeof(GUIText));
		labelText.enabled = false;
		labelText.font = korataki;
		
		labelText.transform.parent = transform;
		labelText.transform.localPosition = new Vector3(.415f, .0625f,1.25f);
		labelText.alignment = TextAlignment.Right;
		labelText.anchor = TextAnchor.MiddleRight;
		
		

		
		GameObject hkt = new GameObject("HKText");
		hkt.AddComponent(typeof(GUIText));
		hkText = (GUIText)hkt.GetComponent(typeof(GUIText));
		hkText.enabled = false;
		hkText.font = korataki;
		
		// Parented to the badge rather than the root, so the hotkey text moves with the badge.
		hkText.transform.parent = hkLabel.transform;
		hkText.transform.localPosition = new Vector3(0,0,1.25f);
		
		
		// SetDim comes after the hotkey label exists because it rescales that label.
		SetDim(wid,hgt);
		SetText("Sudo Kill Command");
		SetAlph(alphaMin);
		
		// The label starts hidden until a caller turns it on.
		On(false);
	}
		
	
	public override void SetText(string t) {
		labelText.text = t;
	}
	
	//Enables or disables the entire label
	public override void On(bool on) {
		mainLabel.enabled = on;
		labelText.enabled = on;
		if(selected) {
			
		} else {
			selectLabel.enabled = false;
		}
		
		if(hkOn) {
			hkLabel.enabled = on;
			hkText.enabled = on;
		} else {
			hkLabel.enabled = false;
			hkText.enabled = false;
		}
	}
	
	/// <summary>
	/// Shows the hotkey parts at once, even if the rest of the label is off.
	/// </summary>
	public override void HKOn(string t) {
		hkOn = true;
		hkLabel.enabled = true;
		hkText.enabled = true;
		hkText.text = t;
	}
	public override void HKOff() {
		hkOn = false;
		hkLabel.enabled = false;
		hkText.enabled = false;
	}
	//Flags that this label has been selecte or deselected, and starts a fade over time
	public override void SelectMe(bool s) {
		selected = s;
		if(selected) {
			StartCoroutine(FadeIn());
		}else {
			StartCoroutine(FadeOut());
		}
	}
	
	public override IEnumerator FadeIn() {
		float start = alphaCur;
		// The duration is scaled by how far alpha still has to travel, so the fade speed stays
		// constant. For example, from 0.25 with a maximum of 1 the fade takes (1 - 0.25) * 0.125 =
		// 0.09375 s.
		float timer = ( 1-(alphaCur/alphaMax)) *alphaTime;
		float t = 0;
		while(t < 1) {
			if(selected) {
				t+= Time.deltaTime * (1/timer);
				alphaCur = MathS.Lerp(start,alphaMax,t);
				SetAlph(alphaCur);
			}else {
				t = 2;
			}
			yield return null;
		}
	}
	
	public override IEnumerator FadeOut() {
		float start = alphaCur;
		// A fade-out from 1 takes 0.125 s, and one from 0.5 takes 0.0625 s.
		float timer = (alphaCur/alphaMax) *alphaTime;
		float t = 0;
		while(t < 1) {
			if(!selected) {
				t+= Time.deltaTime * (1/timer);
				alphaCur = MathS.Lerp(start,alphaMin,t);
				SetAlph(alphaCur);
			}else {
				t = 2;
			}
			yield return null;
		}
	}
	
	//set the color to an appropriate valid or invalid color.
	public override void Validity(bool valid) {
		// Swaps in the valid or invalid palette on all five parts, then puts back the alpha that
		// selectLabel had beforehand. The fade level therefore survives, including over the text
		// colour's own alpha.
		var alp = 0f;
		if(valid) {
			alp = selectLabel.color.a;
			selectLabel.color = defaultGUIColor;
			hkLabel.color = defaultGUIColor;
			mainLabel.color = defaultGUIColor;
			labelText.material.color = defaultTextColor;
			hkText.material.color = defaultTextColor;
			
			alp = alp;
			var tempC = selectLabel.color;
			tempC.a = alp;
			selectLabel.color = tempC;
			
			alp = alp;
			tempC = hkLabel.color;
			tempC.a = alp;
			hkLabel.color = tempC;
			
			alp = alp;
			tempC = mainLabel.color;
			tempC.a = alp;
			mainLabel.color = tempC;
			
			alp = alp;
			tempC = labelText.material.color;
			tempC.a = alp;
			labelText.material.color = tempC;
			
			alp = alp;
			tempC = hkText.material.color;
			tempC.a = alp;
			hkText.material.color = tempC;
			
		}else {
			alp = selectLabel.color.a;
			selectLabel.color = invalidGUIColor;
			hkLabel.color = invalidGUIColor;
			mainLabel.color = invalidGUIColor;
			labelText.material.color = invalidTextColor;
			hkText.material.color = invalidTextColor;
			
			alp = alp;
			var tempC = selectLabel.color;
			tempC.a = alp;
			selectLabel.color = tempC;
			
			alp = alp;
			 tempC = hkLabel.color;
			tempC.a = alp;
			hkLabel.color = tempC;
			
			alp = alp;
			tempC = mainLabel.color;
			tempC.a = alp;
			mainLabel.color = tempC;
			
			alp = alp;
			tempC = labelText.material.color;
			tempC.a = alp;
			labelText.material.color = tempC;
			
			alp = alp;
			tempC = hkText.material.color;
			tempC.a = alp;
			hkText.material.color = tempC;
			
		}
		
	}
	
	//This is used to position a label based upon its position from the upper left of
	//the screen
	public override void SetPos(float x, float y) {
		this.x = (int)x;
		this.y = (int)y;
		// Adds half the width to the left-edge pixel x and divides by screen width. For example, x
		// = 100, wid = 250 and width 1000 give 0.225.
		var horiMove = ( ( x + (wid/2) ) / Screen.width );
		var pos = transform.position;
		pos.x = horiMove;
		transform.position = pos;
		// The y value is measured from the top, so it is flipped. For example, y = 700 on an
		// 800-pixel screen gives 0.125. No half-height offset is applied.
		var vertMove = 1 - ( y / Screen.height );
		pos = transform.position;
		pos.y = vertMove;
		transform.position = pos;
	}
	
	//Smae as set position, but only moves horizontally
	public override void SetPos(float x) {
		this.x = (int)x;
		var horiMove = ( ( x + (wid/2) ) / Screen.width );
		var pos = transform.position;
		pos.x = horiMove;
		transform.position = pos;
	}
	
	//Sets the dimentions of this label in pixels
	public override void SetDim(float x, float y) {
		this.wid = x;
		this.hgt = y;
		// Scale is a screen fraction; 250 pixels on a 1000-pixel screen gives 0.25.
		var wid = x / Screen.width;
		var scl = transform.localScale;
		scl.x = wid;
		transform.localScale = scl;
		var hgt = y / Screen.height;
		scl = transform.localScale;
		scl.y = hgt;
		transform.localScale = scl;
		// The badge is a child, so dividing HKSize by the parent's pixel size keeps it at 25
		// pixels. For example, 25 / 250 = 0.1 of the parent's width.
		var scale = HKSize.x/x;
		hkLabel.transform.localScale = new Vector3(scale,hkLabel.transform.localScale.y,hkLabel.transform.localScale.z);
		scale = HKSize.y/y;
		hkLabel.transform.localScale = new Vector3(hkLabel.transform.localScale.x,scale,hkLabel.transform.localScale.z);
	}
	
	/// <summary>
	/// Changes only the alpha channel of each part and leaves RGB alone.
	/// </summary>
	public override void SetAlph(float a) {
		var alph = a;
		var tempC = selectLabel.color;
		tempC.a = alph;
		selectLabel.color = tempC;
		
		alph = a;
		tempC = hkLabel.color;
		tempC.a = alph;
		hkLabel.color = tempC;
		
		alph = a;
		tempC = mainLabel.color;
		tempC.a= alph;
		mainLabel.color = tempC;
		
		alph = a;
		tempC = labelText.material.color;
		tempC.a = alph;
		labelText.material.color = tempC;
		
		alph = a;
		tempC = hkText.material.color;
		tempC.a = alph;
		hkText.material.color = tempC;
	}
	

	/// <summary>
	/// Replaces the whole colour, alpha included, on all five parts.
	/// </summary>
	public override void SetColor(Color c) {
		selectLabel.color = c;
		hkLabel.color = c;
		mainLabel.color = c;
		labelText.material.color = c;
		hkText.material.color = c;
	}
	
	public override void Main() {
	}
	
	
	
}
