using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Watches play in a level and completes achievements through SteamAM.AM. Counts that outlast the
/// level (the switches) are kept in the prefs under "Count/" + name; the rest lasts one level.
/// </summary>
[Serializable]
public class AchievementMonitor : MonoBehaviour
{
	private ArrayList programsBuilt = new ArrayList();	// program kinds built in this level
	private int hurries;								// waves hurried in this level
	private float lastStrike = -10;					// the last Compressor strike: when and where
	private MapNode lastStrikeAt;
	private bool[] asked = new bool[34];			// achievements already asked of SteamAM

	public virtual void Awake()
	{
		ScriptDepot.achMon = this;
	}

	public virtual void Complete(int ach)
	{
		if (asked[ach] || !SteamAM.AM) return;
		asked[ach] = true;
		SteamAM.AM.CompleteAchievement(ach);
	}

	public virtual int GetCount(string nam)
	{
		return PlayerPrefs.GetInt("Count/" + nam);
	}

	public virtual void AddCount(string nam)
	{
		PlayerPrefs.SetInt("Count/" + nam, GetCount(nam) + 1);
	}

	/// <summary>
	/// Every program that starts working in the level (Stuff.Start). Versatility (21): one of
	/// each of the twelve program kinds built in one level.
	/// </summary>
	public virtual void RegisterProgram(Stuff s)
	{
		int kind = ProgramKind(s);
		if (kind < 0 || programsBuilt.Contains(kind)) return;
		programsBuilt.Add(kind);
		if (programsBuilt.Count == Enum.GetValues(typeof(ProgramType)).Length) Complete(21);
	}

	public virtual int ProgramKind(Stuff s)
	{
		if (s is PingCannon) return (int)ProgramType.Ping;
		if (s is Multiplexer) return (int)ProgramType.Mult;
		if (s is Compressor) return (int)ProgramType.Comp;
		if (s is PyramidNode) return (int)ProgramType.Pyr;
		if (s is SudoKill) return (int)ProgramType.Sudo;
		if (s is HoneyPot) return (int)ProgramType.Honey;
		if (s is ScanBomb) return (int)ProgramType.Scan;
		if (s is CodeInjector) return (int)ProgramType.Code;
		if (s is Capacitor) return (int)ProgramType.Cap;
		if (s is Wall) return (int)ProgramType.Wal;
		if (s is RAMUpgrade) return (int)ProgramType.Ram;
		if (s is ProcessMonitor) return (int)ProgramType.Pro;
		return -1;
	}

	/// <summary>
	/// A switch turned on: kept as "Switch" + id (Switch.GetPP reads it back). Switch Master (0):
	/// every switch of the level on.
	/// </summary>
	public virtual void RegisterSwitch(int id)
	{
		AddCount("Switch" + id);
		foreach (Switch s in FindObjectsOfType(typeof(Switch)))
			if (GetCount("Switch" + s.switchID) == 0) return;
		Complete(0);
	}

	/// <summary>
	/// A level won (GameState.GameOver). Master Newbie (22) on Easy, Certified Average (23) on
	/// Normal, Double Master++ (24) on Frumious; Specialists Only (16) when a single program kind
	/// did the work.
	/// </summary>
	public virtual void RegisterWin()
	{
		int diff = ScriptDepot.gameState ? ScriptDepot.gameState.diffValue : PlayerPrefs.GetInt("Difficulty");
		if (diff == 0) Complete(22);
		else if (diff == 2) Complete(23);
		else if (diff == 4) Complete(24);
		if (programsBuilt.Count == 1) Complete(16);
	}

	/// <summary>
	/// A wave hurried (WaveManager.HurryWave). With every wave of the level hurried, the win
	/// earns In a Rush (18), and Mad Rush (19) on Frumious (GameState.GameOver).
	/// </summary>
	public virtual void WaveHurry()
	{
		// Only a hurry that brings a wave forward counts; a forced one with nothing left does not.
		if (ScriptDepot.waveManager.CurPacket() >= ScriptDepot.waveManager.numPackets) return;
		hurries++;
		if (hurries >= ScriptDepot.waveManager.numPackets) ScriptDepot.gameState.EnableRushAch();
	}

	/// <summary>
	/// A Compressor's primed hammer dropped (Compressor.FixedUpdate). Smash Brothers (4): two
	/// Compressors on different nodes strike together (within 0.1 s).
	/// </summary>
	public virtual void CompStrike(float time, MapNode where)
	{
		if (lastStrikeAt && lastStrikeAt != where && time - lastStrike <= 0.1f) Complete(4);
		lastStrike = time;
		lastStrikeAt = where;
	}

	// A Compressor killed a virus that a Code Injector had drugged (Compressor.HammerTime).
	public virtual void YouLineEmUp() { Complete(5); }

	// A Honey Pot killed a drugged virus it held (HoneyPot.Lure).
	public virtual void PerformanceEnhancing() { Complete(6); }

	// A ping burst killed a virus (PingBurst.hit).
	public virtual void AllsFair() { Complete(7); }

	// A Multiplexer fired a barrel (Multiplexer.FireTurret).
	public virtual void MultiplexFire() { Complete(17); }

	// A Pyramid strike killed a virus (PyramidStrike).
	public virtual void RegisterPyramidKill() { Complete(20); }

	// A Honey Pot learnt its way to 50 damage (HoneyPot.LearnFromThis).
	public virtual void LittleKnowledge() { Complete(25); }
}
