using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class WavePacket : MonoBehaviour
{
	//Note: Do NOT EVER hack together something to use UpdateEntrances() that doesn't have a specific Entrance bound for each AND EVERY Wave!
	//		it has to have the same number of things!

	public Entrance[] entrances;	//An easy proofreading check:  the Entrances and the Waves SHOULD be kept in sync 1:1
	public Wave[] waves;
	public float loadDelay = 30;
	public bool released;
	public bool dead;

	private ArrayList openWaves;
	private WaveManager manager;
	private bool callbackOn = true;
	
	/// <summary>
	/// Keeps entrances and waves paired by index: drops waves whose entrance is not in e and makes
	/// a new empty Wave for each new entrance.
	/// </summary>
	public virtual void UpdateEntrances ( ArrayList e ) {
		List<Entrance> entrances;
		List<Wave> waves;
		ArrayList theseEntrances;
		if(this.entrances != null) {
			entrances = new List<Entrance>(this.entrances);
			theseEntrances = new ArrayList(this.entrances);
		}
		else {
			entrances = new List<Entrance>();
			theseEntrances = new ArrayList();
		}
		if(this.waves != null) {
			waves = new List<Wave>(this.waves);
		}
		else {
			waves = new List<Wave>();
		}

		ArrayList candidates = new ArrayList(theseEntrances);
		ArrayList doomed = new ArrayList();
		foreach(object i in e) {
			if(theseEntrances.Contains(i)) {
				candidates.Remove(i);
			}
			else {
				doomed.Add(i);
			}
		}
		// Counts down so RemoveAt does not shift indices that are still to be checked.
		for(int i = theseEntrances.Count; i > 0; i--) {
			if(candidates.Contains(theseEntrances[i-1])) {
				Wave wave = waves[i-1];
				entrances.RemoveAt(i-1);
				waves.RemoveAt(i-1);	//i'm not sure if it's more efficient to shift things or reverse count so that you don't 
				DestroyImmediate(wave.gameObject);
			}	//Also not sure about compacted lists versus allegorical structure, like here
		}
		foreach(Entrance i in doomed) {
			entrances.Add(i);
			GameObject waveObject = new GameObject("Wave - "+i.name);
			waveObject.AddComponent<Wave>();
			waveObject.transform.parent = transform;
			waves.Add(waveObject.GetComponent<Wave>());
							//Off the top of my head, you'd simply only put existing objects in the entrances & waves lists.
							//when it comes to pass that entrances are still empty, they can always tweak the packet at runtime
		}
		this.entrances = entrances.ToArray();
		this.waves = waves.ToArray();
		
	}

	/// <summary>
	/// Every wave gets the same delay; the final wait does not hold back the launch.
	/// </summary>
	public virtual IEnumerator AtMySignal ( WaveManager m, float del  ) {
		manager = m;
		for(int i =0; i < waves.Length; i++) {
			waves[i].UnleashFunk(this, del);
		}
		yield return new WaitForSeconds(del);
	}

	public virtual void Start () {
		openWaves = new ArrayList(waves);
		for(int i =0; i < entrances.Length; i++) {
			// Pairs by index, so waves must have at least as many entries as entrances.
			waves[i].Prep(entrances[i]);
		}
	}

	public virtual void WaveExhausted ( Wave w ) {
		while(openWaves.Contains(w))
			openWaves.Remove(w);
		// Reports to the manager only once, when the last open wave finishes, unless
		// SilenceCallback was called.
		if(openWaves.Count == 0) {
			if(callbackOn)
				manager.PacketExhausted(this, false);
			dead = true;
		}
	}

	public virtual void GameLoss () {
		foreach(Wave w in waves)
			w.StartCoroutine(w.GameLoss());
	}
		
	public virtual void StopThePresses ( ) {
		foreach(Wave w in waves)
			w.StopThePresses();
	}

	/// <summary>
	/// Returns -1 when nothing can be reported. Without delayOnly, a released packet reports its
	/// longest wave plus the next packet's delay.
	/// </summary>
	public virtual float TimeRemaining ( bool delayOnly ) {
		float remain = -1.0f;
		if(delayOnly) {
			if(released) return -1;
			if(openWaves.Count > 0)
				remain = ((Wave)openWaves[0]).DelayRemaining();
			return remain;
		}
		else {
			if(released) {
				for(int i =0; i < openWaves.Count; i++) {
					if(((Wave)openWaves[i]).TimeLeft() > remain)
						remain = ((Wave)openWaves[i]).TimeLeft();
				}
				remain += manager.NextDelay();
			}
			else if(openWaves.Count > 0)
				remain = ((Wave)openWaves[0]).DelayRemaining();
		}
		return remain;
	}

	public virtual void Released () {
		// The HUD hurry pause only runs on the first release.
		if(!released && ScriptDepot.dashGUI)
			ScriptDepot.waveManager.TriggerDelay();
		released = true;
	}

	public virtual void SilenceCallback () {
		callbackOn = false;
	}

	public virtual void AugmentScore ( float per ) {
		foreach(Wave w in openWaves)
			w.AugmentScore(per);
	}

	public virtual void SkipDelay () {
		if(!released) {
			foreach(Wave w in openWaves) {
				w.ShortCircuit();
			}
		}
	}

	public virtual int[] GetCensus () {
		int[] theCounts = new int[6];
		foreach(Wave w in waves) {
			int[] thisCount = w.GetCensus(true);
			for(int i =0; i < theCounts.Length; i++)
				theCounts[i] += thisCount[i];
		}
		return theCounts;
	}
	/// <summary>
	/// Marks each critter type that appears with 1 rather than a count.
	/// </summary>
	public virtual int[] GetPreview () {
		int[] theCounts = new int[6];
		foreach(Wave w in waves) {
			int[] thisCount = w.GetCensus(false);
			for(int i =0; i < theCounts.Length; i++)
				if(thisCount[i] > 0)
					theCounts[i] = 1;
		}
		return theCounts;
	}
}
