/*
 * Keeps several pieces of level state for a Unity game. RAMSystem adds up the RAM footprint of
 * each subscribed Stuff and compares it with a capacity taken from the Level plus upgrades. Each
 * time that membership changes, it pushes free and total RAM to a dashboard and danger levels to
 * the level audio. ScriptDepot is a static registry that components such as RAMSystem and
 * StatsTracker fill in during their Awake, so other scripts can reach them. StatsTracker tallies
 * per-virus and per-program counters and formats them as line-aligned text columns. Wave releases
 * critters through an Entrance on a timed, repeating pattern and reports back to its WavePacket,
 * while Tile animates a wall and an arrow.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class RAMSystem : MonoBehaviour
{
/// <summary>
/// RAM in use. The constructor sets it to 16, but the first UpdateStuffRAM overwrites it with the
/// plain sum of footprints.
/// </summary>
int allocated;
/// <summary>
/// Base capacity read from the Level in Awake; MaxRAM adds two units per upgrade level to it.
/// </summary>
int regMax;
System.Collections.ArrayList stuff;
RAMUpgrade upgrade;
System.Collections.ArrayList critters;
bool onAlert;
float alertSince;
LevelAudio aud;
int upLevel;
Level level;
float frameThresh;

public virtual void Awake()
{
ScriptDepot.ram = this;
// Both tagged objects must exist when Awake runs, or these lookups fail before regMax is set.
level = ((Level)(GameObject.FindWithTag("Level").GetComponent(typeof(Level))));
aud = ((LevelAudio)(GameObject.FindWithTag("LevelAudio").GetComponent(typeof(LevelAudio))));
regMax = level.GetPrograms();
}

/// <summary>
/// Ignores a Stuff that is already subscribed, so a footprint is never counted twice; a new one
/// triggers a full recount.
/// </summary>
public virtual void SubscribeStuff(Stuff st)
{
if (stuff.Contains(st)) return;
stuff.Add(st);
UpdateStuffRAM();
}

public virtual void SubscribeCritter(Critter cr)
{
if (critters.Contains(cr)) return;
critters.Add(cr);
}

/// <summary>
/// Removes every copy of the critter, then sweeps backwards so that RemoveAt does not shift entries
/// still to be checked, dropping any entry the runtime's equality check treats as null. No cue
/// update happens here.
/// </summary>
public virtual void UnsubscribeCritter(Critter cr)
{
while (critters.Contains(cr)) critters.Remove(cr);
for (int i = critters.Count - 1; i > -1; i--)if (RuntimeServices.EqualityOperator(critters[i], null)) critters.RemoveAt(i);
}

/// <summary>
/// Recomputes allocated from scratch rather than adjusting it. For example, footprints 2, 3 and 4
/// give 9. The cue and dashboard refreshes follow, so both see the new total.
/// </summary>
public virtual void UpdateStuffRAM()
{
int total = 0;
object o;
IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(stuff);
while (enumerator.MoveNext())
{
o = enumerator.Current;
// RAMFootprint is called by name at run time, so each list entry only needs a method with that
// name whose result can be added to an int.
total = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", total, RuntimeServices.Invoke(o, "RAMFootprint", new object[]{})));
}
allocated = total;
UpdateCues();
UpdateDashboard();
}

/// <summary>
/// Runs after the Awake calls of objects loaded with the scene, so the first push can find
/// dashboards that registered themselves in ScriptDepot.
/// </summary>
public virtual void Start()
{
UpdateDashboard();
}

/// <summary>
/// The mouse-driven dashGUI takes priority when Global.mouse is set and it exists. Otherwise the
/// plain dashboard is used, and if neither exists nothing is shown.
/// </summary>
public virtual void UpdateDashboard()
{
if (Global.mouse && (bool)ScriptDepot.dashGUI) ScriptDepot.dashGUI.PushRam(FreeRAM(), MaxRAM());
else if ((bool)ScriptDepot.dashboard) ScriptDepot.dashboard.PushRam(FreeRAM(), MaxRAM());
}

public virtual int FreeRAM()
{
return MaxRAM() - allocated;
}

public virtual int GetRAMUsage()
{
return allocated;
}

public virtual float GetRAMRatio()
{
// Float division gives a fraction of capacity. With 9 allocated and MaxRAM 16 it is 0.5625, and it
// exceeds 1 when more is allocated than the capacity allows.
return 0 + allocated / (float)MaxRAM() + 0;
}

public virtual void UpdateCues()
{
// Skipped while no GameState is registered, since the lives count comes from it.
if ((bool)ScriptDepot.gameState) aud.UpdateDangerCues(critters.Count, GetRAMRatio(), ScriptDepot.gameState.GetLives());
}

public virtual void UnsubscribeStuff(Stuff st)
{
while (stuff.Contains(st)) stuff.Remove(st);
UpdateStuffRAM();
}

/// <summary>
/// For example, regMax 12 with upLevel 2 gives 16.
/// </summary>
public virtual int MaxRAM()
{
return regMax + 2 * upLevel;
}

public virtual void RAMUpgrade(RAMUpgrade r)
{
upgrade = r;
}

/// <summary>
/// Only refreshes the dashboard; danger cues keep the old ratio until the next subscription change.
/// </summary>
public virtual void Upgrade(int u)
{
upLevel = u;
UpdateDashboard();
}

/// <summary>
/// Clears the upgrade and its level, then recounts, so cues and dashboard both pick up the smaller
/// capacity.
/// </summary>
public virtual void RAMDowngrade(RAMUpgrade r)
{
upgrade = null;
upLevel = 0;
UpdateStuffRAM();
}

public virtual void Update()
{
if (Time.deltaTime > frameThresh)
{
string n = PlayerPrefs.GetString("BetaName");
string e = PlayerPrefs.GetString("BetaEmail");
int c = critters.Count;
int s = stuff.Count;
string l = level.levelName;
float t = Time.timeSinceLevelLoad;
}
}

/// <summary>
/// Static helpers that find the object tagged RAMSystem and call an instance method by name, for
/// callers that hold no reference.
/// </summary>
[Boo.Lang.DuckTyped()]
static public object RAMUpgraded()
{
object system = GameObject.FindWithTag("RAMSystem").GetComponent(typeof(RAMSystem));
return RuntimeServices.Invoke(system, "RAMUp", new object[]{});
}

[Boo.Lang.DuckTyped()]
static public object FreeRAMs()
{
object system = GameObject.FindWithTag("RAMSystem").GetComponent(typeof(RAMSystem));
return RuntimeServices.Invoke(system, "FreeRAM", new object[]{});
}

/// <summary>
/// True while RAMUpgrade has stored an upgrade object and RAMDowngrade has not cleared it.
/// </summary>
public virtual bool RAMUp()
{
return upgrade ? true : false;
}

public RAMSystem()
{
allocated = 16;
stuff = new System.Collections.ArrayList();
critters = new System.Collections.ArrayList();
frameThresh = 0.05f;
}

}

[Serializable]
public class Score : System.IComparable
{
public string level;
public string playerName;
public int score;
public int time;
public int check;
public bool valid;

/// <summary>
/// Sorts in ascending order. If this score is 50 and the other is 30, the result is 1, so this one
/// goes after the other.
/// </summary>
public virtual int CompareTo(object obj)
{
Score s = (Score)(RuntimeServices.Coerce(obj, typeof(Score)));
return (s.score <= score) ? ((s.score >= score) ? 0 : 1) : -1;
}

[System.Runtime.CompilerServices.SpecialName()]
static public bool op_Equality(Score x, Score y)
{
return x.score == y.score;
}

[System.Runtime.CompilerServices.SpecialName()]
static public bool op_LessThan(Score x, Score y)
{
return x.score < y.score;
}

[System.Runtime.CompilerServices.SpecialName()]
static public bool op_LessThanOrEqual(Score x, Score y)
{
return x.score <= y.score;
}

[System.Runtime.CompilerServices.SpecialName()]
static public bool op_GreaterThan(Score x, Score y)
{
return x.score > y.score;
}

[System.Runtime.CompilerServices.SpecialName()]
static public bool op_GreaterThanOrEqual(Score x, Score y)
{
return x.score >= y.score;
}

}

[Serializable]
public class ScriptDepot : MonoBehaviour
{
static public MenuGUI menuGUI;
static public SystemGUI sysGUI;
static public ActionManager actionManager;
static public Interface theInterface;
static public MouseInterface mouseInterface;
static public Foreman foreman;
static public Monitor monitor;
static public RAMSystem ram;
static public GameState gameState;
static public AudioManager audioManager;
static public GameDashboard dashboard;
static public WaveManager waveManager;
static public DashboardGUI dashGUI;
static public CustomCursor customCursor;
static public EditorSupport editorSupport;
static public Level level;
static public Selector selector;
static public VideoManager videoManager;
static public Preloader preloader;
static public ChangeLog changeLog;
static public NumberBleed numberBleed;
static public Tutorial tutorial;
static public MainCamera mCamera;
static public BackgroundCamera backCamera;
static public GameLeaderboardBehaviour leaderboard;
static public AchievementMonitor achMon;
static public LobbyMousescan lobbyInterface;
static public StatsTracker stats;

/// <summary>
/// Copies instances the audio manager and leaderboard classes keep in their own static fields, so
/// these two are read rather than self-registered.
/// </summary>
public virtual void Awake()
{
audioManager = AudioManager.am;
leaderboard = GameLeaderboardBehaviour.LB;
}

}

[Serializable]
public class StatsTracker : MonoBehaviour
{
/// <summary>
/// Virus arrays have six slots and program arrays ten, indexed by the integer value of CritterType
/// and ProgramType respectively.
/// </summary>
string[] virusNames;
int[] virusTotal;
int[] virusKills;
double[] virusDamage;
double[] virusCache;
double[] virusScore;
string[] programNames;
int[] programBuilt;
int[] programKills;
int[] programShots;
double[] programDamage;
double[] programCache;
double[] programScore;

public virtual void Awake()
{
ScriptDepot.stats = this;
virusNames = new string[6];
virusTotal = new int[6];
virusKills = new int[6];
virusDamage = new double[6];
virusCache = new double[6];
virusScore = new double[6];
programBuilt = new int[10];
programKills = new int[10];
programShots = new int[10];
programDamage = new double[10];
programCache = new double[10];
programScore = new double[10];
}

/// <summary>
/// Neither index is range-checked here, so a type value outside its array throws.
/// </summary>
public virtual void RecordKill(CritterType cT, ProgramType t)
{
virusKills[(int)cT]++;
programKills[(int)t]++;
}

/// <summary>
/// Only the program index is guarded, against the length of programBuilt (10); the critter index is
/// used unchecked.
/// </summary>
public virtual void RecordDamage(float dam, CritterType cT, ProgramType t)
{
if ((int)t < Extensions.get_length(programBuilt)) {
virusDamage[(int)cT] = virusDamage[(int)cT] + dam;
programDamage[(int)t] = programDamage[(int)t] + dam;
}
}

public virtual void ShotFired(ProgramType t)
{
if ((int)t < Extensions.get_length(programBuilt)) programShots[(int)t]++;
}

public virtual void ProgBuilt(ProgramType t)
{
if ((int)t < Extensions.get_length(programBuilt)) programBuilt[(int)t]++;
}

public virtual void CashGain(float amt, CritterType cT, ProgramType t)
{
virusCache[(int)cT] = virusCache[(int)cT] + amt;
programCache[(int)t] = programCache[(int)t] + amt;
}

public virtual void PointGain(float amt, CritterType cT, ProgramType t)
{
virusScore[(int)cT] = virusScore[(int)cT] + amt;
programScore[(int)t] = programScore[(int)t] + 1;
}

/// <summary>
/// Adds a StatsReadout to this object and passes it the outcome through a call by name.
/// </summary>
public virtual void GameOver(bool win, string score)
{
object r = gameObject.AddComponent(typeof(StatsReadout));
UnityRuntimeServices.Invoke(r, "Result", new object[]{win, score}, typeof(MonoBehaviour));
}

/// <summary>
/// Label column for the virus table. It has a blank first line, six type rows, a blank line and a
/// Total row, and each value column below produces lines in the same order.
/// </summary>
public virtual string VirusTypes()
{
return "\nStock:\nOverclocked:\nHardened:\nAdaptive:\nBackground:\nRefurb:\n\nTotal:";
}

/// <summary>
/// Refreshes totals from the wave manager first, so each row reads kills over spawned, such as 3 /
/// 5, with grand totals on the last line.
/// </summary>
public virtual string VirusCounts()
{
virusTotal = ScriptDepot.waveManager.GetTotalVirusCounts();
string text = "\n";
int kills = 0;
int total = 0;
for (int i = 0; i < 6; i++)
{
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(virusKills[i], " / "), virusTotal[i]), "\n"));
kills += virusKills[i];
total += virusTotal[i];
}
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("\n", kills), " / "), total));
return text;
}

/// <summary>
/// Sums in float while printing each double with one decimal; N1 and N2 add group separators
/// according to the current culture.
/// </summary>
public virtual string VirusDamage()
{
string text = "\n";
float total = 0;
for (int i = 0; i < 6; i++)
{
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(virusDamage[i].ToString("N1"), "\n"));
total = (float)(total + virusDamage[i]);
}
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("\n", total.ToString("N1")));
return text;
}

public virtual string VirusCache()
{
string text = "\n";
float total = 0;
for (int i = 0; i < 6; i++)
{
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(virusCache[i].ToString("N1"), "\n"));
total = (float)(total + virusCache[i]);
}
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("\n", total.ToString("N1")));
return text;
}

public virtual string VirusPoints()
{
string text = "\n";
float total = 0;
for (int i = 0; i < 6; i++)
{
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(virusScore[i].ToString("N2"), "\n"));
total = (float)(total + virusScore[i]);
}
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("\n", total.ToString("N2")));
return text;
}

/// <summary>
/// Label column for the ten program rows, laid out like VirusTypes.
/// </summary>
public virtual string ProgramNames()
{
return "\nPing Cannon:\nMultiplexer:\nCompressor:\nPyramid Node:\nSudo Kill Command:\nHoneypot:\nScan Bomb:\nCode Injector:\nCapacitor:\nWall:\n\nTotal:";
}

public virtual string Built()
{
string text = "\n";
float total = 0;
for (int i = 0; i < 10; i++)
{
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(programBuilt[i], "\n"));
total += programBuilt[i];
}
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("\n", total));
return text;
}

public virtual string Damage()
{
string text = "\n";
float total = 0;
for (int i = 0; i < 10; i++)
{
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(programDamage[i].ToString("N1"), "\n"));
total = (float)(total + programDamage[i]);
}
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("\n", total.ToString("N1")));
return text;
}

/// <summary>
/// A row shows "-" when either nothing was built or nothing was dealt, which avoids dividing by
/// zero. The last line divides total damage by all programs built, including types with no damage.
/// For example, 10 cannons dealing 100 and 5 walls dealing 0 give 6.67 there, while the wall row
/// shows "-".
/// </summary>
public virtual string DamageBuilt()
{
string text = "\n";
float total = 0;
int n = 0;
for (int i = 0; i < 10; i++)
{
total = (float)(total + programDamage[i]);
n += programBuilt[i];
if (programBuilt[i] == 0 || programDamage[i] == 0) text = RuntimeServices.op_Addition(text, "-\n"); else {
double avg = programDamage[i] / programBuilt[i];
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(avg.ToString("N2"), "\n"));
}
}
if (n == 0 || total == 0) text = RuntimeServices.op_Addition(text, "\n-"); else {
float avg2 = total / n;
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("\n", avg2.ToString("N2")));
}
return text;
}

public virtual string Kills()
{
string text = "\n";
float total = 0;
for (int i = 0; i < 10; i++)
{
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(programKills[i], "\n"));
total += programKills[i];
}
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("\n", total));
return text;
}

public virtual string KillsBuilt()
{
string text = "\n";
float total = 0;
int n = 0;
for (int i = 0; i < 10; i++)
{
total += programKills[i];
n += programBuilt[i];
if (programBuilt[i] == 0 || programKills[i] == 0) text = RuntimeServices.op_Addition(text, "-\n"); else {
// The cast makes this real division, so 7 kills with 2 built gives 3.50 rather than 3.
double avg = (double)programKills[i] / programBuilt[i];
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(avg.ToString("N2"), "\n"));
}
}
if (n == 0 || total == 0) text = RuntimeServices.op_Addition(text, "\n-"); else {
float avg2 = total / n;
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("\n", avg2.ToString("N2")));
}
return text;
}

public virtual string Cache()
{
string text = "\n";
float total = 0;
for (int i = 0; i < 10; i++)
{
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(programCache[i].ToString("N1"), "\n"));
total = (float)(total + programCache[i]);
}
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("\n", total.ToString("N1")));
return text;
}

/// <summary>
/// Same layout and "-" rules as DamageBuilt, applied to cache earned per program built.
/// </summary>
public virtual string CacheBuilt()
{
string text = "\n";
float total = 0;
int n = 0;
for (int i = 0; i < 10; i++)
{
total = (float)(total + programCache[i]);
n += programBuilt[i];
if (programBuilt[i] == 0 || programCache[i] == 0) text = RuntimeServices.op_Addition(text, "-\n"); else {
double avg = programCache[i] / programBuilt[i];
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(avg.ToString("N2"), "\n"));
}
}
if (n == 0 || total == 0) text = RuntimeServices.op_Addition(text, "\n-"); else {
float avg2 = total / n;
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("\n", avg2.ToString("N2")));
}
return text;
}

public virtual string Points()
{
string text = "\n";
float total = 0;
for (int i = 0; i < 10; i++)
{
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(programScore[i].ToString("N1"), "\n"));
total = (float)(total + programScore[i]);
}
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("\n", total.ToString("N1")));
return text;
}

/// <summary>
/// Same layout and "-" rules as DamageBuilt, applied to the per-program score tally.
/// </summary>
public virtual string PointsBuilt()
{
string text = "\n";
float total = 0;
int n = 0;
for (int i = 0; i < 10; i++)
{
total = (float)(total + programScore[i]);
n += programBuilt[i];
if (programBuilt[i] == 0 || programScore[i] == 0) text = RuntimeServices.op_Addition(text, "-\n"); else {
double avg = programScore[i] / programBuilt[i];
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(avg.ToString("N2"), "\n"));
}
}
if (n == 0 || total == 0) text = RuntimeServices.op_Addition(text, "\n-"); else {
float avg2 = total / n;
text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("\n", avg2.ToString("N2")));
}
return text;
}

}

[Serializable]
public class Tile : MonoBehaviour
{
public GameObject wall;
public GameObject arrow;
public bool blocked;
public bool wallMove;
Vector3 target;
Vector3 targetUp;
Vector3 targetDown;
public float wallSpeed;
object rand;

public Tile()
{
targetUp = new Vector3(0, 0, 0);
targetDown = new Vector3(0, -0.5f, 0);
wallSpeed = 5;
}

public virtual void Start()
{
wall.transform.localPosition = targetDown;
}

/// <summary>
/// Each step covers wallSpeed times the step time of the remaining gap. At a speed of 5 with 0.02 s
/// steps, that is 10% per step. Once it is closer than 0.0005 the wall snaps to the target. The x
/// and z positions are forced to zero on every step.
/// </summary>
public virtual void FixedUpdate()
{
if (wallMove) {
wall.transform.localPosition = new Vector3(0, Mathf.Lerp(wall.transform.localPosition.y, target.y, wallSpeed * Time.deltaTime), 0);
if (Vector3.Distance(wall.transform.localPosition, target) < 0.0005F) {
wallMove = false;
wall.transform.localPosition = target;
}
}
}

/// <summary>
/// Resets the arrow to the tile centre before aiming it, so a previous Sink does not offset the
/// direction.
/// </summary>
public virtual void Point(Vector3 vec)
{
arrow.transform.localPosition = new Vector3(0, 0, 0);
arrow.transform.LookAt(vec);
}

public virtual void Sink()
{
arrow.transform.localPosition = new Vector3(0, -1, 0);
}

public virtual bool Blocked()
{
return blocked;
}

/// <summary>
/// Destroys this tile's collider, so physics queries no longer hit the tile.
/// </summary>
public virtual void SetEndPoint()
{
UnityEngine.Object.Destroy(((UnityEngine.Object)(RuntimeServices.Coerce(collider, typeof(UnityEngine.Object)))));
}

/// <summary>
/// Picks the target from the state before flipping: a blocked tile lowers its wall and an open one
/// raises it. blocked changes at once, while the wall is still moving.
/// </summary>
public virtual void Toggle()
{
if (blocked) {
target = targetDown;
wallMove = true;
} else {
target = targetUp;
wallMove = true;
}
blocked = !blocked;
}

}

[Serializable]
public class Tracker : MonoBehaviour
{
public virtual void Move(Dir dir)
{
}

public virtual void Build(Stuff st)
{
}

public virtual void Upgrade(Stuff st)
{
}

public virtual void Activate(Stuff st)
{
}

public virtual void Reclaim(Stuff st)
{
}

public virtual void Kill(Critter cr)
{
}

public virtual void Escape(Critter cr)
{
}

public virtual void Win(LevelInfo level)
{
}

public virtual void Lose(LevelInfo level)
{
}

}

[Serializable]
public class Wave : MonoBehaviour
{
/// <summary>
/// Pattern slots. Only the first critterCount entries are used, and release number i reads slot i
/// modulo critterCount. With critterCount 3 and repeatUntil 7, slots 0,1,2,0,1,2,0 are released. A
/// type of -100 or below is a placeholder that uses its slot's delay but spawns nothing.
/// </summary>
public CritterType[] critters;
public CritterModel[] critterModels;
public int[] critModelIndex;
public float[] delays;
public int critterCount;
public int repeatUntil;
public bool infiniteWave;
WavePacket wp;
Entrance entrance;
bool unleashed;
float nextRelease;
int currentCritter;
bool catchPause;
float pauseLag;
float scoreMod;
/// <summary>
/// censusLite marks with 1 each type present in the pattern; census counts the releases still to
/// come for each type.
/// </summary>
int[] censusLite;
int[] census;
bool stopped;

public Wave()
{
critters = new CritterType[200];
critterModels = new CritterModel[200];
critModelIndex = new int[200];
delays = new float[200];
scoreMod = 1;
}

public virtual void Start()
{
PrepCensus();
}

public virtual void Trim()
{
}

public virtual void Prep(Entrance ent)
{
entrance = ent;
}

/// <summary>
/// Schedules the first release del seconds from now, but the wave stays idle if Prep has not
/// supplied an entrance.
/// </summary>
public virtual void UnleashFunk(WavePacket p, float del)
{
wp = p;
nextRelease = Time.timeSinceLevelLoad + del;
if (!entrance) return;
unleashed = true;
}

/// <summary>
/// GameState.paused is checked here alongside level time. On entering a pause the remaining delay
/// is saved, and on leaving it the release is rescheduled from that saved lag, so a pause does not
/// use up the wait.
/// </summary>
public virtual void FixedUpdate()
{
if (catchPause) {
if (!GameState.paused) {
nextRelease = Time.timeSinceLevelLoad + pauseLag;
catchPause = false;
}
} else if (GameState.paused) {
catchPause = true;
pauseLag = nextRelease - Time.timeSinceLevelLoad;
}
if (unleashed && !GameState.paused && !(Time.timeSinceLevelLoad <= nextRelease)) {
// A finite wave reports exhaustion only once the release after the last critter is due, so the
// last critter's delay still runs first.
if (currentCritter >= repeatUntil && !infiniteWave) {
unleashed = false;
wp.WaveExhausted(this);
} else ReleaseCritter();
}
}

/// <summary>
/// Adds the delays of slots from the one after currentCritter up to repeatUntil, counting a zero
/// delay as 0.5 s just as ReleaseCritter does, plus the time left before the pending release.
/// </summary>
public virtual float TimeLeft()
{
float total = 0;
for (int i = currentCritter + 1; i < repeatUntil; i++)
{
float del = delays[i % critterCount];
if (del == 0) del = 0.5F;
total = total + del;
}
if (GameState.paused) total = total + pauseLag;
else total = total + nextRelease - Time.timeSinceLevelLoad;
return total;
}

/// <summary>
/// Must run before ReleaseCritter, which decrements census; Start does this.
/// </summary>
public virtual void PrepCensus()
{
censusLite = new int[6];
int i = 0;
CritterType c;
for (; i < critterCount; i++)
{
c = critters[i];
if ((int)c > -100) censusLite[(int)c] = 1;
}
census = new int[6];
i = 0;
for (; i < repeatUntil; i++)
{
c = critters[i % critterCount];
if ((int)c > -100) census[(int)c] = census[(int)c] + 1;
}
}

public virtual int[] GetCensus(bool currentPop)
{
return (currentPop ? census : censusLite);
}

public virtual void AugmentScore(float amt)
{
scoreMod = amt;
}

public virtual float DelayRemaining()
{
// An overdue (or not yet scheduled) wave has no delay left.
return Mathf.Max(0, GameState.paused ? pauseLag : nextRelease - Time.timeSinceLevelLoad);
}

/// <summary>
/// Makes the pending release due on the next unpaused FixedUpdate. During a pause it has no effect,
/// because resuming reschedules from the saved lag.
/// </summary>
public virtual void ShortCircuit()
{
nextRelease = 0;
}

/// <summary>
/// Once StopThePresses has run, nothing more is released and currentCritter stops advancing. A
/// finite wave that has not yet reached repeatUntil then never reports exhaustion.
/// </summary>
public virtual void ReleaseCritter()
{
if (stopped) return;
if (critterCount > 0) {
// The packet is told about every release, placeholders included, before the next delay is
// scheduled.
wp.Released();
CritterType critter = critters[currentCritter % critterCount];
// Placeholders are not counted in the census, since their type index would go out of range here.
if ((int)critter > -100) census[(int)critter] = census[(int)critter] - 1;
float delay = delays[currentCritter % critterCount];
CritterModel cModel = critterModels[currentCritter % critterCount];
// A zero delay would release a critter on every physics step, so it is treated as half a second.
if (delay == 0) delay = 0.5F;
nextRelease = Time.timeSinceLevelLoad + delay;
currentCritter++;
if ((int)critter > -100)
{
entrance.SpawnCritter(critter, cModel, scoreMod);
}
} else wp.WaveExhausted(this);
}

public virtual void StopThePresses()
{
stopped = true;
}

/// <summary>
/// Loops forever, spawning random critters with a zero score modifier every 0.35 to 1.35 seconds,
/// until the coroutine is stopped or its object destroyed. The same random index selects from both
/// editor lists, so quickCritters must be at least as long as critterList.
/// </summary>
public virtual IEnumerator GameLoss()
{
Critter[] critterList;
Critter[] quickCritters;
int num;
CritterType ct;
CritterModel cm;
float delay;
critterList = ScriptDepot.editorSupport.critterList;
quickCritters = ScriptDepot.editorSupport.quickCritters;
while (true) {
num = UnityEngine.Random.Range(0, Extensions.get_length(critterList));
ct = quickCritters[num].cType;
cm = critterList[num].myCritterModels[0];
entrance.SpawnCritter(ct, cm, 0);
delay = UnityEngine.Random.value * 1F + 0.35F;
yield return new UnityEngine.WaitForSeconds(delay);
}
}

}
