using UnityEngine;

[System.Serializable]
public class MusicChannel :AudioChannel{
	//Maybe move this into another class many levels more
	public override void SetVolume (){
		sound.volume = maxVol * fadeOut;
	}
	//Call back for music is not a fade away, but to start a new track
	public override void DoCallBack (){
		ScriptDepot.audioManager.TrackEnded(this);	
	}
}
