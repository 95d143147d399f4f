using System.Collections;
using UnityEngine;
[System.Serializable]//sets up for inspector
public class TutorialGuide : MonoBehaviour{
	public GUISkin sk;
	public Texture calloutMask;
	Tutorial boss;
	TutorialWin canv;
	bool on=false;
	bool closing=false;
	float curA = 1.0f;// tracker for our current alpha, to allow partial transparency
	bool showing=true;// bool for if we are in the middle of hiding/unhiding, we need to be able to shut it off no matter what, so we also use it to stop a soon-to-be running coroutine
	public virtual void Display(string text, string progress, Tutorial tracker, bool small, Dir d){
		boss = tracker;
		canv = new TutorialWin();
		canv.GuideText.Text = text;
		canv.OKButton.ClickEvent=(sender, data) => Close();
		canv.Skin=sk;
		
		// The small or directional layout drops the full-width box style; the OK button is removed
		// and re-added around the resize, then placed by percentage values.
		if(small || d!=Dir.NULL){
			GUIX.Button b = canv.OKButton;
			canv.RemoveElement(b);
			canv.Box.Style=sk.customStyles[2];
			Rect wr = canv.Rect;
			wr.width = 300;
			wr.height = 200;
			canv.Rect = wr;
			canv.AddElement(b);
			
			Rect pr = canv.Progress.Rect;
			pr.x = 7.5f;
			pr.y = 85;
			canv.Progress.Rect = pr;
			Rect br = b.Rect;
			br.x = 75;
			br.y = 80;
			br.width = 16.666666f;
			br.height = 12.5f; // 240, 160, and 40, divided into 20%, 12.5%, 16.66666 -- standard 4:3 portion
			b.Rect = br;
			canv.GuideText.Style = sk.customStyles[0];// we'll be using plain-style text for more minimal appearances
		}
		canv.Progress.Style = sk.customStyles[0];			
		canv.Progress.Text = progress;
		Rect cr = canv.Rect;
		cr.x = Screen.width/2f - cr.width/2f;
		cr.y = Screen.height/2f - cr.height/2f;
		
		// Directional guides are pinned 75 px from the chosen side; DOWN uses a 25 px margin
		// instead.
		if(d==Dir.LEFT)cr.x = 75;
		else if(d == Dir.RIGHT)cr.x = Screen.width-75-cr.width;
		
		if(d==Dir.UP)cr.y = 75;
		else if(d == Dir.DOWN)cr.y = Screen.height -25 -cr.height;
		canv.Rect = cr;
		
		StartCoroutine(ShowMe());		
	}
	
	void OnGUI(){
		if(on)canv.Draw();
	}
	
	public virtual IEnumerator ShowMe(){
		on = true;
		float t = 0;
		float start=0;
		float end = 1.0f;
		float timer =.1f;
		// The fade-in stops early if Hide runs meanwhile, leaving the hidden alpha in place.
		while(t<1 && showing){
			t += Time.deltaTime/ timer;
			float alpha = MathS.Lerp(start, end, t);
			foreach(GUIX.ElementBase e in canv.GetElementList()){
				Color c = e.Color;
				c.a = alpha;
				e.Color = c;
			}			
			yield return null;
		}
	}
	
	public void Close(){StartCoroutine(HandleClose());}
	
	public IEnumerator HandleClose(){// transparency fade
		// Enter and the OK button can both call Close; only the first fade runs, so GuideStep
		// fires once.
		if(closing)yield break;// stop if you are already closing
		closing=true;
		float t = 1;
		float start=1;
		float end = 0;
		float timer =.15f;
		while(t>0){
			t -= Time.deltaTime/ timer;
			float alpha = MathS.Lerp(start, end, 1-t);
			foreach(GUIX.ElementBase e in canv.GetElementList()){
				Color c = e.Color;
				c.a = alpha;
				e.Color = c;
			}			
			yield return null;
		}
		// GuideStep is sent before the object is destroyed.
		boss.GuideStep();//attempt to send a message to super type if we have one, so it can complete the TutPart					
		Destroy(this.gameObject);
	}
	
	public IEnumerator Hide(){
		// A closing guide ignores hide and unhide so its fade-out and GuideStep are not
		// interrupted.
		if(closing)yield break;
		if(!showing)yield break;
		Debug.Log("Hiding");
		// The OK button is disabled while hidden so the guide cannot be closed during the pause.
		canv.OKButton.IsEnabled=false;
		showing = false;
		float t = 0;
		float start=curA;
		float end = 0;
		// Duration scales with the remaining alpha, e.g. from alpha 0.4 the fade takes 0.06 s;
		// flipping showing ends a running opposite fade.
		float timer =.15f*curA;
		while(t<1 && !showing){
			t += Time.deltaTime/ timer;
			curA = MathS.Lerp(start, end, t);
			foreach(GUIX.ElementBase e in canv.GetElementList()){
				Color c = e.Color;
				c.a = curA;
				e.Color = c;
			}			
			yield return null;
		}
	}
	
	public IEnumerator Unhide(){
		if(closing)yield break;
		if(showing)yield break;
		canv.OKButton.IsEnabled=true;
		showing = true;
		float t = 0;
		float start=curA;
		float end = 1;
		// Duration scales with the missing alpha, e.g. from 0.4 it takes 0.09 s.
		float timer =.15f*(1-curA);
		while(t<1 && showing){
			t += Time.deltaTime/ timer;
			curA = MathS.Lerp(start, end, t);
			foreach(GUIX.ElementBase e in canv.GetElementList()){
				Color c = e.Color;
				c.a = curA;
				e.Color = c;
			}			
			yield return null;
		}
	}
	
	public virtual void Main(){
	}
}
