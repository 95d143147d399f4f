using UnityEngine;

[System.Serializable]
public class EffectChannel : AudioChannel{
	public FXPriority priority;
		
	public override void Awake () {
		//  Overriden awake simply adds audiosource as a component of
		//  this gameobject
		base.Awake();
	}

	//  Effects don't want a fade, they want an autoremove
	public override void DoCallBack (){
		ScriptDepot.audioManager.ClearFX(this);
	}
}
