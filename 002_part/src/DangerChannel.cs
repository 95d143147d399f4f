/*
 * Adds a danger level to the music volume formula, ramped by FadeTo; each FadeTo call bumps
 * fadeInd so older ramps stop.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DangerChannel : MusicChannel{
	//Maybe move this into another class many levels more
	public float dangerVol = 0;
	private int fadeInd;

	public override void SetVolume (){
		sound.volume = maxVol * dangerVol * fadeOut;
	}

	public virtual IEnumerator FadeTo (float v){
		fadeInd++;
		int fadeNum = fadeInd;
		float start = dangerVol;
		float end = v;
		// The ramp lasts distance/4 seconds, so 0 to 1 takes 0.25 s.
		float timer = Mathf.Abs(start - end)/4.0f;
		if (timer==0)
			timer = .01f;
		float t = 0;
		while (t < 1.0f && fadeNum == fadeInd){
			t += 1.0f/timer * Time.deltaTime;
			dangerVol = MathS.Lerp(start, end, t);
			SetVolume();
			yield return null;
		}
		yield break;
	}
}
