/*
 * Wraps one AudioSource that Awake adds, so Awake must run before other calls. Output volume is
 * maxVol times a fade factor, applied by SetVolume, which subclasses override; FadeOut and FadeIn
 * ramp that factor over frames, guarded by the fading flag. CStart plays the current clip and may
 * schedule DoCallBack after the clip's length.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class AudioChannel : MonoBehaviour{
	protected bool callback;
	protected AudioSource sound;
	public bool music;
	private float volChange = 5.0f;
	private int cbIndex;
	protected float maxVol;
	protected float fadeOut = 1.0f;
	protected bool fading;

	public virtual void ResetFade () {
		fading = false;
		fadeOut = 1.0f;
		SetVolume();
	}
	
	public virtual void Awake () {
		sound = (AudioSource) gameObject.AddComponent(typeof(AudioSource));
	}
	public virtual void CStart (bool cb, bool loopOn) {
		callback = cb;
		if(sound.clip != null) {
			sound.Play();
			if (callback)
				StartCoroutine(CallBack(sound.clip.length));
			if (loopOn)
				sound.loop = loopOn;
		}
	}
	public virtual void CStart (AudioClip a, bool c) {
		SetClip(a);
		CStart (c, false);
	}
	public virtual void Off () {
		sound.volume = 0;
		if (sound.isPlaying)
			sound.Stop();
	}
	public virtual void SetClip ( AudioClip c){
		sound.clip = c;
	}
	public virtual void PlayOne(AudioClip a){
		sound.PlayOneShot(a);
	}
	/// <summary>
	/// Each call bumps cbIndex and keeps its own copy, so only the latest scheduled callback fires:
	/// calls setting 1 then 2 leave the first to wake, see 2, and skip.
	/// </summary>
	public virtual IEnumerator CallBack (float s){
		cbIndex++;
		int cb = cbIndex;
		yield return new WaitForSeconds(s);
		if (cbIndex == cb)
			DoCallBack();
	}
	public virtual void DoCallBack (){}
	public virtual IEnumerator FadeOut(){
		if (fading)
			yield break;
		fading = true;
		float start = sound.volume;
		float end = 0;
		float timer = fadeOut * 2.5f;
		float t = (float) 0;
		while (t < 1.0f){
			t += Time.deltaTime / timer;
			fadeOut = MathS.Lerp(start, end, t);
			SetVolume();
			yield return null;
		}
	}
	public virtual IEnumerator FadeIn (){
		if (!fading)
			yield break;
		fading = false;
		float start = fadeOut;
		float end = 1;
		float timer = (1.0f - fadeOut)* 2.5f;
		float t = (float) 0;
		while (t < 1.0f){
			t += Time.deltaTime / timer;
			fadeOut = MathS.Lerp(start, end, t);
			SetVolume();
			yield return null;
		}
	}
	public virtual void SetMaxVol (float v){
		maxVol = v;
		SetVolume();
	}
	public virtual void SetVolume (){
		// For example, maxVol 0.4 and fadeOut 0.5 give a volume of 0.2.
		sound.volume = maxVol * fadeOut;
	}
}
