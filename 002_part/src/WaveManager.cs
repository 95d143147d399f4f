/*
 * Runs a level's wave packets in order: it totals the possible score up front, releases one packet
 * at a time after its load delay, and moves on when a packet reports it is exhausted or the player
 * hurries it. curPacket and the ready flag are the shared state. PacketExhausted or ReadyThyself
 * set ready, and CheckForRelease, run every FixedUpdate, starts the packet's AtMySignal coroutine
 * and tracks the packet in openPackets. Two coroutines push the wave number and countdown to the
 * dashboard until FinalizeWave disables the component.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class WaveManager : MonoBehaviour {

	public WavePacket[] packets;
	public int numPackets;
	public GameObject packetBox;
	public float  scoreMod = 200;
	public bool bonusAppliesToAllWaves;
	public bool autoplay;

	private float  curDelay;
	private float launchReady;
	private int curPacket;
	private bool ready;
	private float maxScore;
	private bool hurryBusy;
	private int difficulty;

	public System.Collections.ArrayList openPackets = new System.Collections.ArrayList() ;

	private int[] critTotals;
	private bool readied;  //force away race condition
	private float hurryDelayPause = 0.25f;
	private bool procMonActive;

	public virtual void Awake () {
		ScriptDepot.waveManager = this;
		packetBox.transform.parent = transform;
		CalculateMaxScore();
		// Only the first numPackets packets take part; the extra ones are destroyed.
		for(int i =numPackets; i < packets.Length; i++) {
			Destroy(packets[i].gameObject);
		}
		difficulty = PlayerPrefs.GetInt("Difficulty");
		// This matches the planning time shown in the options: difficulty 0 adds 30 seconds to the
		// first packet's delay, and difficulty 4 takes 30 seconds away.
		float delayModifier = (difficulty - 2) * -15;
		packets[curPacket].loadDelay += delayModifier;		//NOTE: Adjusted change in waveManager as well because the shit broke otherwise (difficulty changes were being applied cumulatively)
		curDelay = packets[curPacket].loadDelay;
	}

	public virtual void CalculateMaxScore() {
		float total = 0;
		critTotals = new int[6];
		for(int p =0; p < numPackets; p++) {
			WavePacket packet = packets[p];
			CritterModel critter;
			CritterType theType;

			foreach(Wave w in packet.waves) {
				// Each wave spawns repeatUntil critters, cycling through its models, so
				// critterCount 2 and repeatUntil 5 count models 0,1,0,1,0; empty model slots add
				// nothing.
				for(int i =0; i < w.repeatUntil; i++) {
					critter = w.critterModels[i%w.critterCount];
					if(critter) {
						total+=critter.pointReward;
						theType = w.critters[i%w.critterCount];

						// critTotals has six slots, one per CritterType value.
						critTotals[(int)theType]++;
					}
				}
			}
		}

		maxScore = total;
	}

	public virtual int[] GetTotalVirusCounts() {
		return critTotals;
	}

	public virtual float GetMaxScore() {
		return maxScore;
	}

	public virtual void PacketExhausted (WavePacket p, bool forcePush ) {
		curPacket += 1;
		// A dead packet leaves openPackets, and the while loop clears any duplicates too.
		if(p.dead) {
			while(openPackets.Contains(p))
				openPackets.Remove(p);
		}
		if(curPacket < (numPackets)) {
			launchReady = Time.timeSinceLevelLoad  ;
			curDelay = packets[curPacket].loadDelay;
			ready = true;
			// A forced push starts the next packet at once with no delay and clears ready, so
			// CheckForRelease does not start it a second time.
			if(forcePush) {
				packets[curPacket].StartCoroutine(packets[curPacket].AtMySignal(this, 0));
				openPackets.Add(packets[curPacket]);
				ready = false;
			}
			UpdateDash();
		}
		else
			GameObject.FindWithTag("GameState").GetComponent<GameState>().CheckWin();
	}

	public virtual void ReadyThyself () {
		// readied makes this one-shot, so later calls, such as those from HurryWave, do not re-arm
		// ready.
		if(!readied) {
			ready = true;
			readied = true;
		}
	}

	public virtual IEnumerator UpdateNotifier () {
		while(true) {
			UpdateDash();
			yield return new WaitForSeconds(0.03f);
		}
	}

	public virtual void UpdateDash () {
		if(ScriptDepot.theInterface.demoMode) return;

		if(Global.mouse) ScriptDepot.dashGUI.PushWave(CurPacket(), numPackets); 
		else ScriptDepot.dashboard.PushWave(CurPacket());
	}

	public virtual void HurryWave ( bool force  ) {
		ReadyThyself();
		CheckForRelease();
		// Nothing to hurry once the last packet is out (or all are done).
		if(curPacket < numPackets && (curPacket+1 < numPackets || !packets[curPacket].released) && (CanHurry() || force)) {
			ScriptDepot.achMon.WaveHurry();
			// The bonus grows with the time skipped: 50 seconds left with scoreMod 200 gives a
			// factor of 1.25.
			float scoreBonus = 1.0f + NextWaveTime() / scoreMod;
			hurryBusy = true;
			StartCoroutine(ClearHurryBusy());
			if(packets[curPacket].released) {
				// Silencing the released packet keeps its later WaveExhausted from advancing
				// curPacket again, since PacketExhausted is called directly here.
				packets[curPacket].SilenceCallback();
				if(bonusAppliesToAllWaves) {
					for(int i =curPacket+1; i < numPackets; i++)
						packets[i].AugmentScore(scoreBonus);
				}
				else
					packets[curPacket+1].AugmentScore(scoreBonus);
				PacketExhausted(packets[curPacket], true);
			}
			else {
				if(bonusAppliesToAllWaves) {
					for(int i =curPacket; i < numPackets; i++)
						packets[i].AugmentScore(scoreBonus);
				}
				else
					packets[curPacket].AugmentScore(scoreBonus);
				TriggerDelay();
				packets[curPacket].SkipDelay();
			}
		}
		UpdateDash();
	}

	public virtual void TriggerDelay () {
		ScriptDepot.dashGUI.StartCoroutine(ScriptDepot.dashGUI.HurryDelay(hurryDelayPause));
	}

	private IEnumerator ClearHurryBusy () {
		yield return new WaitForSeconds(hurryDelayPause);
		hurryBusy = false;
	}

	public virtual bool CanHurry () {
		// Hurrying is allowed while the current packet is still waiting, or while another packet
		// follows and the cooldown from ClearHurryBusy has ended.
		if(((curPacket+1) < numPackets) && hurryBusy == false || !packets[curPacket].released)
			return true; 
		return false;
	}

	public virtual float NextWaveTime () {
		float f = 0;
		// On the last packet only the pre-release delay counts; TimeRemaining returns -1 once that
		// packet is released, which ends the countdown by disabling this component.
		if(curPacket == (numPackets-1))
			f = packets[curPacket].TimeRemaining(true);
		else if(curPacket < numPackets) {
			f = packets[curPacket].TimeRemaining(false);
		}
		else {
			FinalizeWave();
			enabled = false;
		}
		if(f == -1) {
			FinalizeWave();
			f = 0;
		}
		// Negative or NaN times are shown as 0.
		if(!(f >= 0)) f = 0;
		return f;
	}

	public virtual float NextDelay () {
		if(curPacket+1 >= numPackets) return 0;
		return packets[curPacket+1].loadDelay;
	}

	public virtual void FinalizeWave () {
		enabled = false;
	}

	public virtual IEnumerator ReportTimes () {
		if (ScriptDepot.gameState.demoMode)
			yield break;

		float waitTime = 0.05f;
		// The loop runs until FinalizeWave clears enabled.
		while(enabled) {
			if(Global.mouse) ScriptDepot.dashGUI.PushTime(NextWaveTime());
			else ScriptDepot.dashboard.PushTime(NextWaveTime());
			yield return new WaitForSeconds(waitTime);
		}
	}

	public virtual void Start () {
		StartCoroutine(UpdateNotifier());
		StartCoroutine(ReportTimes());
		if(difficulty >= 4 || ScriptDepot.level.autoplay)
			ReadyThyself();
	}

	public virtual void FixedUpdate () {
		CheckForRelease();
	}

	public virtual void CheckForRelease () {
		if(ready) {
			packets[curPacket].StartCoroutine(packets[curPacket].AtMySignal(this, curDelay));
			openPackets.Add(packets[curPacket]);
			ready = false;
		}
	}

	public virtual void UpdateEntrances (System.Collections.ArrayList entrances ) {
		foreach(WavePacket wp in packets)
			wp.UpdateEntrances(entrances);
	}

	public virtual int CurPacket () {
		int wh = 0;
		// The shown wave number counts a released packet, so packet 0 reads 1 once it is out and 0
		// while it is waiting.
		if(curPacket < numPackets && packets[curPacket].released)
			wh = curPacket + 1;
		else
			wh = curPacket;
		return Mathf.Max(wh, 0);
	}

	public virtual void StopThePresses () {
		foreach(WavePacket wp in packets)
			wp.StopThePresses();
	}

	//Note:  The reporting functions may be useful for whatever HUD will be telling you off about class populations
	public virtual int[] GetCensus () {
		int[] counts = new int[6];
		foreach(WavePacket wp in openPackets) {		//For now, it's not sending back a packet unless it HAS been released.  Maybe that's cool.
			if(wp.released) {
				int[] thesecounts = wp.GetCensus();
				for(int i = 0; i < 6; i++)
					counts[i] += thesecounts[i];
			}
		}	
		return counts;
	}

	public virtual int[] GetPreview ( int wavesAhead  ) {
		// While the current packet is unreleased it is itself the first one ahead, so wavesAhead 1
		// previews packet curPacket; past the end an all-zero array comes back.
		if(curPacket < numPackets && !packets[curPacket].released)
			wavesAhead--;
		if(curPacket + wavesAhead < numPackets)
			return packets[curPacket + wavesAhead].GetPreview();

		return new int[6];
	}

	public virtual void RegisterProcMon ( bool on  ) {
		procMonActive = on;
	}

	public virtual bool ProcMonRegistered () {
		return procMonActive;
	}

	public virtual void GameLoss () {
		packets[0].GameLoss();
	}
}
