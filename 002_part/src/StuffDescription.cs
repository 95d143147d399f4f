/*
 * Shows a description panel whose text fades in when opened and fades out when closed, after which
 * the panel destroys itself. Awake adds a hidden panel texture sized from dim in pixels, plus a
 * child text label, and sets both to zero alpha. Open word-wraps the string into the label, shows
 * both parts and fades up to alphaMax. Close fades down to alphaMin and then destroys the object.
 * Both fades read and write alphaCur, so each one starts from the alpha that is showing now.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class StuffDescription : MonoBehaviour {
	public Font descFont;
	
	public Vector2 dim = new Vector2(256,512);
	public Texture panel;
	
	GUITexture gTexture;
	GUIText gText;
	
	float alphaCur;
	float alphaMin;
	float alphaMax = 0.5f;
	float alphaTime = 0.15f;
	
	public virtual void Awake() {
		gameObject.AddComponent(typeof(GUITexture));
		gTexture = (GUITexture)gameObject.GetComponent(typeof(GUITexture));
		gTexture.enabled = false;
		gTexture.texture = panel;
		gTexture.transform.localScale = new Vector3(dim.x/Screen.width,dim.y/Screen.height,0);
		// Places the centre so the panel's bottom edge sits 5 pixels above the bottom of the
		// screen.
		gTexture.transform.localPosition = new Vector3(0.55f, (dim.y + 10f)/(Screen.height*2),0);
		
		GameObject labO = new GameObject();
		labO.AddComponent(typeof(GUIText));
		gText = (GUIText)labO.GetComponent(typeof(GUIText));
		gText.enabled = false;
		gText.font = descFont;
		gText.transform.parent = gTexture.transform;
		gText.transform.localPosition = new Vector3(-0.48f, 0.4f, 1f);
		
		SetAlph(0);
	}
	
	public virtual void Open(string info) {
		WrapText(gText, info);
		gTexture.enabled = true;
		gText.enabled = true;
		StartCoroutine(FadeIn());
	}
	
	public virtual void Close() {
		StartCoroutine(FadeOut());
	}
	
	public virtual void WrapText(GUIText gText, string text) { 
		// Leaves a 30 pixel margin inside the panel width.
		var maxWidth = dim.x - 30;
		var currentString = string.Empty;
		string[] words;
		int numLines = 1;
		Rect gRect;
		// split text originally into words array:
		words = text.Split(" "[0]); 
		currentString = string.Empty;
		for (var i = 0; i < words.Length; i ++) {// for each word
			var newWord = words[i].Trim();
		
			if (i == 0) {       // initialize first line with the first word
				currentString = words[0];
				gText.text = currentString;
			}
		
			if (i > 0) {        // check new text width with new word added
				currentString += " " + newWord;
				gText.text = currentString;
			}
		
			// The label is measured again after each word. If it has grown too wide, the word is
			// cut off and put back after a line break, which starts a new line with that word.
			gRect = gText.GetScreenRect();      // update GUIText object bounds and get pixel width
			if (gRect.width > maxWidth) {       // if too wide then add the previous line and start over
				currentString = currentString.Substring(0, currentString.Length-newWord.Length);
				currentString += "\n" + newWord;
				numLines++;
				gText.text = currentString;
			}
		}
	}
	
	public virtual void SetAlph(float a) {
		Color c = gText.material.color;
		// Text alpha is twice the panel's alpha, so at alphaMax 0.5 the text is fully opaque while
		// the panel is half transparent.
		c.a = a*2f;
		gText.material.color = c;
		
		Color c2 = gTexture.color;
		c2.a = a;
		gTexture.color = c2;
	}
	
	public virtual IEnumerator FadeIn() {
		float start = alphaCur;
		// Duration scales with the alpha still to gain: from 0.25 the fade takes 0.5 × 0.15 =
		// 0.075 s.
		float timer = (1-(alphaCur/alphaMax)) * alphaTime;
		
		float t = 0;
		while (t < 1) {
			t += Time.deltaTime * (1/timer);
			alphaCur= MathS.Lerp(start, alphaMax, t);
			
			SetAlph(alphaCur);
			yield return null;
		}
	}
	
	public virtual IEnumerator FadeOut() {
		float start = alphaCur;
		// Duration scales with the current alpha, so fading from 0.5 takes the full 0.15 s.
		float timer = (alphaCur/alphaMax) * alphaTime;
		
		float t = 0;
		while (t < 1) {
			t += Time.deltaTime * (1/timer);
			alphaCur= MathS.Lerp(start, alphaMin, t);
			
			SetAlph(alphaCur);
			yield return null;
		}
		Destroy(gameObject);
	}
	
	public virtual void Main() {
	
	}
}
