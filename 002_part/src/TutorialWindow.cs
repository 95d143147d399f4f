using UnityEngine; 
using System.Collections;
using System;

[Serializable] //Serializable allows variables instances of this class to be intialized all at once 
//inside the Inspector in Unity directly, instead of writing their values in a script.
public class TutorialWindow : MonoBehaviour
{
		public Texture panel; //The png/whatever else file to hold the GUI texture we create to hold our text
		public Font tutFont; //Font for the text on our window.
		Vector2 dim = new Vector2(400,400);
		
		//Private Reference Variables so I don't have to keep searching every single frame
		GUITexture gTexture;
		GUIText gText;

		//Alpha things for fading
		float alphaCur;
		float alphaMin;
		float alphaMax = 0.5f;
		float alphaTime = 0.15f;

		public virtual void Awake()
		{
			// Awake adds its own GUITexture, so this component should sit on an object that has
			// none yet, or the lookup below may return a different one.
			gameObject.AddComponent(typeof(GUITexture)); //Add a texture to this gui thing
			gTexture = (GUITexture)gameObject.GetComponent(typeof(GUITexture)); //"Reference our new GUITexture
			gTexture.enabled = false; //It needs to activate once, so make it farty
			gTexture.texture = panel; //Set our P-NG 
			// The scale is a fraction of the screen, so a 400 pixel panel on a 1600 pixel wide
			// screen is 0.25 wide; it is fixed here and not recomputed if the screen size changes.
			gTexture.transform.localScale = new Vector3(dim.x/Screen.width,dim.y/Screen.height,0); //Scale our window to the pixel dimensions coded above
			// Positions the centre so the panel sits just inside the right edge of the viewport.
			gTexture.transform.localPosition = new Vector3(.99f-transform.localScale.x/2,.5f,0); //Form it so it's off the right side

			GameObject gObject = new GameObject(); //Create a new game object so we can add a GUIText
			gObject.AddComponent(typeof(GUIText)); //Adds GUIText
			gText = (GUIText)gObject.GetComponent(typeof(GUIText)); //Make It into something we can access
			gText.enabled = false; //It will start fart.
			gText.font = tutFont; //Inputting our custom font into the gText
			// Parenting the text to the panel makes its local position below relative to the
			// window, so moving the panel moves the text.
			gText.transform.parent = gTexture.transform; //Make it follow the window wherever the fuck it goes.
			gText.transform.localPosition = new Vector3(-.45f,.46f,1); //Also the actual position within the window

			// Both alphas start at zero so the first FadeIn rises from fully transparent rather
			// than from the default colours.
			SetAlph(0); //Important variable to make sure we start out with the transparency values set along the right range;
		}

		/// <summary>
		/// Callers must wait for Awake, because gText and gTexture are created there.
		/// </summary>
		public virtual void Open(string info) //Generic way to open the window
		{
			WrapText(gText,info); //Wrap the text
			gTexture.enabled = true;
			gText.enabled = true;

			StartCoroutine(FadeIn());
		}

		public virtual void Close () //Closes the window
		{
			StartCoroutine(FadeOut()); //Or fade out... same thing!
		}

		/// <summary>
		/// Measures rendered width on the live GUIText, so the font and parent scale must already
		/// be set; lines are only broken between words split on single spaces.
		/// </summary>
		public virtual void WrapText(GUIText gText, string text)
		{
			int windowWidth = 360; //We can make this line 1 of 360 pixels and we can modify it later maybe.
			string[] words;
			ArrayList wordLines;
			int wordsCounter = 1;
			string currentLine = string.Empty;
			Rect test = new Rect();

			words = text.Split(new char [] {' '}); //Split Our Words
			currentLine = string.Empty;
				
			for (int i = 0; i < words.Length; i++) //For Every Word We Were Dealt
			{
					string tempWord = words[i].Trim();
					if (i == 0) //If word is the first one, just set it.
					{
						currentLine = words[0];
						gText.text = currentLine;
					}
					if (i > 0) //If it's a subsequent word, add a blank space then that bish
					{
						currentLine = currentLine + " " + tempWord;
						gText.text = currentLine;
					}
					// Screen rect width is in pixels, so the limit is compared against real
					// rendered size, not character count.
					test = gText.GetScreenRect(); //Measure dis bitch
					if (test.width > windowWidth) //Is it too Long?
					{
						// Strips only the last word, leaving its leading space at the end of the
						// previous line.
						currentLine = currentLine.Substring(0,currentLine.Length - tempWord.Length);//this removes the last word
						currentLine = currentLine + "\n" + tempWord;//now add a new line and then readd the word
						wordsCounter++;
						gText.text = currentLine;
					}
			}
		}

		public virtual void SetAlph(float a) //2 Alphas for 2 things
		{
			// Text alpha is double the panel alpha, so at the panel maximum of 0.5 the text
			// reaches 1.
			float alph = a*2; //Text fade 2x as fast, so if our transition time is 0.2 seconds, it goes from 0-1 in .1.
			gText.material.color = new Color(gText.material.color.r,gText.material.color.g,gText.material.color.b,alph);
			gTexture.color = new Color(gTexture.color.r,gTexture.color.g,gTexture.color.b,a);
			
		}

		public virtual IEnumerator FadeIn()
		{
			float start = alphaCur;
			// Duration scales with the distance left: starting at alpha 0.25 gives
			// (1-0.25/0.5)*0.15 = 0.075 seconds.
			float timer = (1-alphaCur/alphaMax)*alphaTime;
			float t = 0.0F;
			while (t < 1.0F) {
				t += Time.deltaTime * (1.0F / timer);
				alphaCur = MathS.Lerp(start,alphaMax,t);
				SetAlph(alphaCur);
				yield return null;
			}
			
		}
		
		public virtual IEnumerator FadeOut()
		{
			float start = alphaCur;
			// Starting from the full 0.5 takes the whole 0.15 seconds; starting halfway takes half
			// of it.
			float timer = (alphaCur/alphaMax)*alphaTime; //We want to normalize time so we can never "hang". 
			float t = 0.0F;
			while (t < 1.0F) {
				t += Time.deltaTime * (1.0F / timer); //So we always go through the same way.
				alphaCur = MathS.Lerp(start,alphaMin,t);
				SetAlph(alphaCur);
				yield return null;
			}
			
			// Closing destroys the whole object, so a window cannot be reopened after Close.
			Destroy(gameObject); //Suicide
		}
		
		public virtual void Main() {}
}
