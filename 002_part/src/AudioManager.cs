using UnityEngine;
using System.Collections;

[System.Serializable]
public class AudioManager : MonoBehaviour{
	public AudioClip lobbyMusic;
	public AudioClip[] musicTracks;
	public AudioClip[] dangerTracks;
	public AudioClip winMusic;
	public AudioClip loseMusic;
	
	//  Special menu noises
	public AudioClip menuAccept;
	public AudioClip menuSweep;
	public AudioClip menuError;
	public AudioClip interfaceMove;		//  Special sound for targetting and running
	private int cT;						//  Current track pointer
	private bool musicOn;
	
	private MusicChannel musicLead;
	private DangerChannel musicDanger;
	private float maxMusicVol = 1.0f;
	private float dangerVolMax = 1.0f;
	private float curDangerVol;
	
	//  Interface Sounds
	public int interfaceChannels = 1;
	private InterfaceChannel[] iChannels; 		//  Channels used for interface sounds
	public int curIntChannel;					//  Rotates on each new interface sound
	
	// Effects/SFX System
	public int fxLowChannels = 2;
	private int curFXL;							//  FX channel currently playing
	public int fxMedChannels = 2;
	private int curFXM;
	public int fxHighChannels = 2;
	private int curFXH;
	private bool effectsActive = true;			//  Use effects if in EFFECTS mode
	
	private EffectChannel[] fxLow;
	private EffectChannel[] fxMed;
	private EffectChannel[] fxHigh;
	
	// Effects Channels in use
	private ArrayList fxLowFree = new ArrayList();
	private ArrayList fxMedFree = new ArrayList();
	private ArrayList fxHighFree = new ArrayList();
	
	//  Special effect sounds
	//  	punchy
	public AudioClip[] pingSounds;
	public AudioClip[] compSounds;
	public AudioClip[] capSounds;
	//  	flavor
	public AudioClip[] multSounds;
	public AudioClip[] sudoSounds;
	public AudioClip sudoBeam;
	//      softer
	public AudioClip[] scanSounds;
	public AudioClip[] hpotSounds;
	public AudioClip[] injecSounds;
	//		for the menu
	public AudioClip alarmSound;
	
	//  Something could be done with the user preferences to 
	//  eliminate the need for later ones
	private float musicVolume;
	private float effectsVolume;
	private bool mOn;
	private bool fxOn;
	private bool dynOn;
	private int qualMod;
	
	//  Just for static access
	public static AudioManager am;
	
	private bool effectsOn;	//  Allows enable/disable of audio effects
	
	/// <summary>
	/// Holds the static reference and survives scene loads; channels are children so they persist
	/// with it.
	/// </summary>
	public virtual void Awake () {
		am = this;
		DontDestroyOnLoad(this);
		gameObject.tag = "AudioManager";
		
		//  Choose quality based on what's set in the options
		if (PlayerPrefs.GetInt("ReducedSound")==1)
			qualMod=1;
		else
			qualMod=0;
		
		//  Set up the music audio sources
		GameObject g = new GameObject ("Music Lead");
		musicLead = (MusicChannel) g.AddComponent(typeof(MusicChannel));
		musicLead.transform.parent = transform;
		DontDestroyOnLoad(musicLead);
		g = new GameObject ("Music Danger");
		musicDanger = (DangerChannel) g.AddComponent(typeof(DangerChannel));
		musicDanger.transform.parent = transform;
		DontDestroyOnLoad(musicDanger);
		
		iChannels = new InterfaceChannel[interfaceChannels];
		for (int a=0;a<interfaceChannels;a++){
			g = new GameObject ("Interface Channel " + a);
			g.transform.parent = transform;
			g.AddComponent(typeof(InterfaceChannel));
			DontDestroyOnLoad(g);
			iChannels[a] = (InterfaceChannel) g.GetComponent(typeof(InterfaceChannel));
		}
		g=null;
		// Every effect channel starts in its free list; FXSound removes it and ClearFX returns it
		// when its clip ends.
		EffectChannel eChannel = null;
		//  Create each of our effects audiomanager safely
		fxLow = new EffectChannel[fxLowChannels];
		for (int a=0;a<fxLowChannels;a++){
			g = new GameObject ("LowPri Effects " + a);
			g.transform.parent = transform;
			//  Get the AudioSource component from gameobject
			eChannel = (EffectChannel) g.AddComponent(typeof(EffectChannel));
			DontDestroyOnLoad(eChannel);
			eChannel.priority = FXPriority.LOW;
			fxLow[a] = eChannel;
			fxLowFree.Add (eChannel);
		}
		fxMed = new EffectChannel[fxMedChannels];
		for (int a=0;a<fxMedChannels;a++){
			g = new GameObject ("MedPri Effects " + a);
			g.transform.parent = transform;
			//  Get the AudioSource component from gameobject
			eChannel = (EffectChannel) g.AddComponent(typeof(EffectChannel));
			DontDestroyOnLoad(eChannel);
			eChannel.priority = FXPriority.MED;
			fxMed[a] = eChannel;
			fxMedFree.Add (eChannel);
		}
		fxHigh = new EffectChannel[fxHighChannels];
		for (int a=0;a<fxHighChannels;a++){
			// High-priority channels share the medium name but are told apart by their priority
			// field.
			g = new GameObject ("MedPri Effects " + a);
			g.transform.parent = transform;
			//  Get the AudioSource component from gameobject
			eChannel = (EffectChannel) g.AddComponent(typeof(EffectChannel));
			DontDestroyOnLoad(eChannel);
			eChannel.priority = FXPriority.HIGH;
			fxHigh[a] = eChannel;
			fxHighFree.Add (eChannel);
		}
	}
	public virtual void Start (){
		UpdateAudioProfile();
        // Starting track index is random; NextTrack pairs lead and danger tracks by this same
        // index, so both arrays need matching order.
        cT = Random.Range(0, musicTracks.Length);
	}
	public virtual void PlayMusic ( Music suite) {
		// Clears any fade left from a previous game over so the new music is audible.
		musicLead.ResetFade();
		musicDanger.ResetFade();
        if (suite == Music.LOBBY){
			musicLead.SetClip(lobbyMusic);
			musicLead.CStart(false, true);
			musicDanger.Off();
			//  Start lobby
		}else{
			musicDanger.Off();
			NextTrack();
		}
	}
	/// <summary>
	/// The old channels fade out while a separate object plays the result theme looping.
	/// </summary>
	public virtual void GameOver ( bool win){
		if (!mOn)
			return;
		musicLead.StartCoroutine(musicLead.FadeOut());
		musicDanger.StartCoroutine(musicDanger.FadeOut());
		//  This is bad code, I need to streamline the music approach
		GameObject g = new GameObject("Temp Music");
		MusicChannel c = (MusicChannel) g.AddComponent(typeof(MusicChannel));
		c.SetMaxVol(musicVolume);
		if (win){
			c.SetClip(winMusic);
			c.CStart(false,true);
		}else{
			c.SetClip(loseMusic);
			c.CStart(false,true);
		}
	}
	public virtual void NextTrack (){
		//   Be sure to account for a well formulated list!
		if (musicTracks.Length>0)
			musicLead.CStart(musicTracks[cT], true);
		if (dangerTracks.Length>0)
			musicDanger.CStart(dangerTracks[cT], true);
		//  Determine the next track up.  This should
		//  be changed to be a cycle order instead of 
		//  a loop
		cT = (cT + Random.Range(1, musicTracks.Length - 1)) % musicTracks.Length;
	}
	//Interface Sounds
	public virtual void IntSound ( InterfaceEffect i){
		if (!effectsActive)
			return;
		if (i == InterfaceEffect.SWEEP)
			iChannels[curIntChannel].PlayOne(menuSweep);
		else if  (i == InterfaceEffect.ACCEPT)
			iChannels[curIntChannel].PlayOne(menuAccept);
		else if (i == InterfaceEffect.ERROR)
			iChannels[curIntChannel].PlayOne(menuError);
		else if (i == InterfaceEffect.MOVE)
			iChannels[curIntChannel].PlayOne(interfaceMove);

		// Rotates so consecutive interface sounds land on different channels.
		curIntChannel = (curIntChannel + 1)%interfaceChannels;
	}
	
	//Music
	public virtual void TrackEnded ( AudioChannel c){
		if (c == musicLead || c == musicDanger)
			NextTrack();
	}
	public virtual void SetDangerMusic (float level){
		musicDanger.StartCoroutine(musicDanger.FadeTo(Mathf.Clamp(level,0,1)));
	}
	/// <summary>
	/// Looks the manager up by tag, so Awake must have run and tagged it first.
	/// </summary>
	public static void Danger ( float f){
        ((AudioManager) GameObject.FindWithTag("AudioManager").GetComponent(typeof(AudioManager))).SetDangerMusic(f);
	}
	public static void MusicOn ( Music suite){
		if (suite == Music.RANDOM)
			((AudioManager) GameObject.FindWithTag("AudioManager").GetComponent(typeof(AudioManager))).PlayMusic((Music) Random.Range(0, 2));
		else
			((AudioManager) GameObject.FindWithTag("AudioManager").GetComponent(typeof(AudioManager))).PlayMusic(suite);
	}
	public virtual void StartLevelMusic ( Music suite){
		musicLead.ResetFade();
		musicDanger.ResetFade();
		musicLead.Off();
		musicDanger.Off();
		if (suite == Music.MUSIC){
			musicLead.SetMaxVol(musicVolume);
			musicDanger.SetMaxVol(musicVolume);
			// Skips ahead before NextTrack so a new level does not resume the last track.
			cT = (cT + Random.Range(1, (musicTracks.Length - 1))) % musicTracks.Length;
			NextTrack();
		}else{
			//  if a level is going to have intensity music 
			//  it should be set to true
			musicLead.SetMaxVol(musicVolume);
			musicLead.SetClip(lobbyMusic);
			musicLead.CStart(false, true);
		}
		//  Do this each time we start - inefficient, but
		//  eh
		UpdateAudioProfile();
	}
	public virtual void DisableFX (bool d) {
		//  Disable effects in case of a dynamic level
		effectsOn = !d;
	}
	
	//  Wrapper function for updating values from preferences
	public virtual void GrabAudioValues (){
		// Patch for player data missing - this shouldn't be here
		if (!PlayerPrefs.HasKey("MusicVol"))
			PlayerPrefs.SetFloat("MusicVol", 0.4f);
		if (!PlayerPrefs.HasKey("FXVol"))
			PlayerPrefs.SetFloat("FXVol", 0.4f);
		if (!PlayerPrefs.HasKey("MusicOn"))
			PlayerPrefs.SetInt("MusicOn",1);
		if (!PlayerPrefs.HasKey("FXOn"))
			PlayerPrefs.SetInt("FXOn", 1);
		if (!PlayerPrefs.HasKey("DynOn"))
			PlayerPrefs.SetInt("DynOn", 1);
		
		musicVolume = PlayerPrefs.GetFloat("MusicVol");
		effectsVolume = PlayerPrefs.GetFloat("FXVol");
		if (PlayerPrefs.GetInt("MusicOn") == 1)
			mOn = true;
		else
			mOn = false;
		if (PlayerPrefs.GetInt("FXOn") == 1)
			fxOn = true;
		else
			fxOn = false;		
		if (PlayerPrefs.GetInt("DynOn") == 1)
			dynOn = true;
		else
			dynOn = false;
	}
	
	//  Call after changing preferences
	public virtual void UpdateAudioProfile (){
		GrabAudioValues();
		//  Update local music values
		if (mOn){
			musicLead.SetMaxVol(musicVolume);
			musicDanger.SetMaxVol(musicVolume);
		}else{
			musicLead.SetMaxVol(0);
			musicDanger.SetMaxVol(0);
		}
			
		//  Update local effects values
		if (fxOn == true){
			effectsActive = true;
			for (int a =0; a<fxLow.Length; a++)
				fxLow[a].SetMaxVol(effectsVolume);
			for (int a =0; a<fxMed.Length; a++)
				fxMed[a].SetMaxVol(effectsVolume);
			for (int a =0; a<fxHigh.Length; a++)
				fxHigh[a].SetMaxVol(effectsVolume);
		}else{
			effectsActive = false;
			for (int a =0; a<fxLow.Length; a++)
				fxLow[a].Off();
			for (int a =0; a<fxMed.Length; a++)
				fxMed[a].Off();
			for (int a =0; a<fxHigh.Length; a++)
				fxHigh[a].Off();
		}
		
		// Dynamic music toggling fades the danger layer's multiplier instead of cutting it.
		if (dynOn)
			musicDanger.StartCoroutine(musicDanger.FadeIn());
		else
			musicDanger.StartCoroutine(musicDanger.FadeOut());
	}
	public virtual void Alarm(){
		FXSound(FX.ALARM, transform.position, FXPriority.HIGH);	
	}
	//  Play a sound effect, don't bother with why
	public virtual void FXSound ( FX type, Vector3 pos, FXPriority priority){
		//  Exit if sound effects are off
		if(!effectsOn || !effectsActive)
			return;
		//  Curiously necessary to elminate audio until
		//  it gives me trouble, but the section is used
		//  to determine the sound which should be played
		AudioClip a = null;
		if(type == FX.PING)
			a = pingSounds[Random.Range(0, pingSounds.Length)] as AudioClip;
		else if (type == FX.COMP)
			a = compSounds[Random.Range(0, compSounds.Length)] as AudioClip;
		else if (type == FX.CAP)
			a = capSounds[Random.Range(0, capSounds.Length)] as AudioClip;
		else if (type == FX.MULT)
			a = multSounds[Random.Range(0, multSounds.Length)] as AudioClip;
		else if (type == FX.SCAN)
			a = scanSounds[Random.Range(0, scanSounds.Length)] as AudioClip;
		else if (type == FX.HONEY)
			a = hpotSounds[Random.Range(0, hpotSounds.Length)] as AudioClip;
		else if (type == FX.SUDO)
			a = sudoSounds[Random.Range(0, sudoSounds.Length)] as AudioClip;
		else if (type == FX.BEAM)
			a = sudoBeam;
		else if (type == FX.CODE)
			a = injecSounds[Random.Range(0, injecSounds.Length)] as AudioClip;
		else if (type == FX.ALARM)
			a = alarmSound;
	
		//  Determine which channels are available for input
		//  and what their indexers are
		
		EffectChannel e = null;
		if(priority == FXPriority.HIGH){
			// A channel is taken only when more than qualMod are free; otherwise the sound is
			// dropped, not queued.
			if (fxHighFree.Count>qualMod){
				e = (EffectChannel) fxHighFree[0];
				fxHighFree.RemoveAt(0);
			}
		}else if (priority == FXPriority.MED){
			if (fxMedFree.Count>qualMod){
				e = (EffectChannel) fxMedFree[0];
				fxMedFree.RemoveAt(0);
			}
		}
		else if (priority == FXPriority.LOW){
			if (fxLowFree.Count>qualMod){
				e = (EffectChannel) fxLowFree[0];
				fxLowFree.RemoveAt(0);
			}
		}else
			return;
		
		
		// Unity's bool conversion on components also treats a destroyed object as absent.
		if(e){
			//  Play that audio clip on the given sources, letting audiomanager
			//  automatically call flags if given			
		    e.transform.position = pos;
			// Callback on, so the channel returns itself to its free list after the clip length.
			e.CStart(a, true);
		}
	}
	/// <summary>
	/// Returns a channel to the pool matching its priority set in Awake.
	/// </summary>
	public virtual void ClearFX (EffectChannel a){
		if (a.priority == FXPriority.LOW)
			fxLowFree.Add(a);
		else if (a.priority == FXPriority.MED)
			fxMedFree.Add(a);
		else if (a.priority == FXPriority.HIGH)
			fxHighFree.Add(a);
	}
	public virtual void ReduceEffects (bool on) {
		if (on)
			qualMod=1;
		else
			qualMod=0;
	}
}
