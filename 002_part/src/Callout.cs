/*
 * Draws an arrow texture that fades and turns, using a GUIX draw object. Awake builds it hidden
 * and fully transparent. Display places it and fades it in, and ShiftTo glides it to a new point.
 * Hide and Unhide fade it for a while, and DisplayOff fades it out and destroys the object.
 * MoveArrow alone sets rotation and rect, and it records lastPos, which ShiftTo uses as its start
 * point. Once DisplayOff sets closing, it also blocks any later Hide or Unhide.
 */
using System.Collections;
using UnityEngine;

//Draws an arrow pointing from off screen, onto a specific spot on screen. Comes with simple transitions.
[System.Serializable]
public class Callout : MonoBehaviour
{
	public Texture arrow;
	
	GUIX.DrawTexture callout;
	float wid = 96f;
	float halfWid;
	
	bool on;
	Vector2 lastPos;
	/// <summary>
	/// Each ShiftTo increments this, and a running shift stops as soon as a newer one changes it.
	/// </summary>
	int shiftInd;
	
	bool closing;
	bool showing = true;
	
	public Callout()
	{
	}
	
	public virtual void Awake()
	{
		callout = new GUIX.DrawTexture();
		
		callout.Texture = arrow;
		callout.IsVisible = false;
		Color startColor = callout.Color;
		startColor.a = 0;
		callout.Color = startColor;
		callout.Rect = new Rect(0, 0, wid, wid);
		halfWid = wid/2;
	}
	
	public virtual void Display(Vector2 pos)
	{
		StartCoroutine(Display(pos, 0));
	}
	
	public virtual IEnumerator Display(Vector2 pos, float delay)
	{
		yield return new WaitForSeconds(delay);
		
		on = true;
		
		MoveArrow(pos);
		callout.IsVisible = true;
		
		float start = 0;
		float end = 1.0f;
		float t = 0.0f;
		// Alpha rises from 0 to 1 over 0.35 seconds.
		float timer = 0.35f;
		
		while ( t < 1.0F )
		{
			t += Time.deltaTime / timer;
			float a = MathS.Lerp(start, end, t);
			Color c = callout.Color;
			c.a = a;
			callout.Color = c;
			
			yield return null;
		}
		
	}
	
	//Gets the angle directly from tangent, tilted with pi/2(c shifted to tilt clockwise 90 degrees) and the angle the arrow is offset from the target point.
	public virtual void MoveArrow(Vector2 pos)
	{
		lastPos = pos;
		
		// Both offsets are scaled to -1..1 from screen center. A point at the right edge,
		// mid-height, gives tan 1 and cot 0, so rotation is 90 - 0 = 90, and the left edge gives
		// -90.
		float tan = 2f * (pos.x  - (Screen.width/2f)) / Screen.width;
		float cot = 2f * (pos.y - (Screen.height/2f)) / Screen.height;
		
		float rotateAngle;
		
		// At exactly center x the else branch divides by zero, so the ratio is infinite and the
		// angle becomes 0 above center or 180 below.
		if (pos.x - Screen.width/2f < 0)
			rotateAngle = 57.29578f * Mathf.Atan(-cot / tan) - 90;
		else
			rotateAngle = 90 - 57.29578f * Mathf.Atan(cot / tan);

		callout.Rotation = rotateAngle;
		
		//Since Unity rotates around the top corner, I have to calculate where the box should to be sure the arrow tip is at the right spot.
		float x = pos.x - halfWid - halfWid * Mathf.Sin(rotateAngle*Mathf.Deg2Rad);
		// GUI y runs downward, hence Screen.height - pos.y. At angle 90 the rect lands at x =
		// pos.x - 96 and y = height - pos.y - 48.
		float y = Screen.height - pos.y - halfWid + halfWid * Mathf.Cos(rotateAngle*Mathf.Deg2Rad);
		
		// Rect is a struct, so each edit copies it, changes it and assigns it back.
		Rect rect = callout.Rect;
		rect.x = x;
		callout.Rect = rect;
		rect = callout.Rect;
		rect.y = y;
		callout.Rect = rect;
	}
	
	public virtual IEnumerator ShiftTo(Vector2 shiftLoc)
	{
		shiftInd++;
		int index = shiftInd;
		
		Vector2 start = lastPos;
		Vector2 end = shiftLoc;
		float t = 0.0f;
		// Speed is 500 pixels per second, so a 250-pixel shift takes 0.5 seconds.
		float timer = Vector2.Distance(start, end) / 500f;
		
		while (t < 1.0F && shiftInd == index)
		{
			t += Time.deltaTime / timer;
			Vector2 mid = MathS.Vector2Lerp(start, end, t);
			
			MoveArrow(mid);
			yield return null;
		}
	}
	
	public virtual IEnumerator DisplayOff()
	{
		// A second call during the fade-out returns at once.
		if (closing)
			yield break;
		
		closing = true;
		float start = 1.0f;
		float end = 0;
		float t = 0.0f;
		float timer = 0.3f;
		
		while ( t < 1.0F )
		{
			t += Time.deltaTime / timer;
			float a = MathS.Lerp(start, end, t);
			Color c = callout.Color;
			c.a = a;
			callout.Color = c;
			
			yield return null;
		}
		
		Object.Destroy(gameObject);
	}
	
	public virtual void OnGUI()
	{
		callout.Draw();
	}
	
	public virtual IEnumerator Hide()
	{
		if (!closing && showing)
		{
			showing = false;
			float t = 0.0f;
			float start = callout.Color.a;
			float end = 0;
			// Duration scales with the remaining alpha: from fully shown it takes 0.15 s, and from
			// alpha 0.4 it takes 0.06 s. The loop ends early if Unhide sets showing back.
			float timer = 0.15f * start;
			
			while (t < 1.0F && !showing)
			{
				t += Time.deltaTime / timer;
				float a = MathS.Lerp(start, end, t);
				Color c = callout.Color;
				c.a = a;
				callout.Color = c;
				
				yield return null;
			}
		}
	}
	
	public virtual IEnumerator Unhide()
	{
		if (!closing && !showing)
		{
			showing = true;
			float t = 0.0f;
			float start = callout.Color.a;
			float end = 1.0f;
			float timer = 0.15f * (1-start);
			
			while (t < 1.0F && showing)
			{
				t += Time.deltaTime / timer;
				float a = MathS.Lerp(start, end, t);
				Color c = callout.Color;
				c.a = a;
				callout.Color = c;
				
				yield return null;
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
