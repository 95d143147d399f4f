using System.Collections;
using UnityEngine;
[System.Serializable]//sets up for inspector
public class TutorialReminder : MonoBehaviour{
	GUIX.Label reminder;
	public GUISkin sk;
	bool closing=false;
	bool showing=true;// bool for if we are in the middle of hiding/unhiding, we need to be able to shut it off no matter what, so we also use it to stop a soon-to-be running coroutine
	public virtual void Awake(){
		reminder = new GUIX.Label();
		reminder.Rect = new Rect(25,100,400,100);
		// Style index 1 of the skin is used, so the skin must define at least two custom styles.
		reminder.Style = sk.customStyles[1];
		// Starts fully transparent so nothing flashes before Display fades it in.
		float alpha = 0;
		Color c = reminder.Color;
		c.a = alpha;
		reminder.Color = c;
	}
		
	public virtual IEnumerator Display(string text){
		reminder.Text = text;
		float t = 0;//timer, percentage of our t we have completed
		float timer =.35f;//duration of fade
		// The fade-in does not check showing, so a Hide during it may be overwritten as this loop
		// drives alpha back to 1.
		while(t<1){
			t += Time.deltaTime/ timer;
			float alpha = MathS.Lerp(0, 1, t);
			Color c = reminder.Color;
			c.a = alpha;
			reminder.Color = c;
			yield return null;
		}
	}
	
	public virtual IEnumerator Close(){
		// A second Close is ignored so Destroy is reached once.
		if(closing)yield break;// stop if you are already closing
		closing=true;
		float t = 0;//timer, percentage of our t we have completed
		float timer =.15f;//duration of fade
		while(t<1){
			t += Time.deltaTime/ timer;
			float alpha = MathS.Lerp(1, 0, t);
			Color c = reminder.Color;
			c.a = alpha;
			reminder.Color = c;
			yield return null;
		}			
		Destroy(this.gameObject);
	}
	
	public virtual void OnGUI(){
		reminder.Draw();
	}
	
	public virtual IEnumerator Hide(){
		if(closing)yield break;
		if(!showing)yield break;
		showing = false;
		float t = 0;
		float start=reminder.Color.a;
		float end = 0;
		// Timing scales with the current alpha, e.g. alpha 0.5 hides in 0.075 s; a concurrent
		// Unhide ends this loop.
		float timer =.15f*start;
		while(t<1 && !showing){
			t += Time.deltaTime/ timer;
			float alpha = MathS.Lerp(start,end, t);
			Color c = reminder.Color;
			c.a = alpha;
			reminder.Color = c;
			yield return null;
		}
	}
	
	public virtual IEnumerator Unhide(){
		if(closing)yield break;
		if(showing)yield break;
		showing = true;
		float t = 0;
		float start=reminder.Color.a;
		float end = 1;
		// From alpha 0.5 the unhide takes 0.075 s.
		float timer =.15f*(1-start);
		while(t<1 && showing){
			t += Time.deltaTime/ timer;
			float alpha = MathS.Lerp(start,end, t);
			Color c = reminder.Color;
			c.a = alpha;
			reminder.Color = c;
			yield return null;
		}
	}
	
	public virtual void Main(){
	}
}
