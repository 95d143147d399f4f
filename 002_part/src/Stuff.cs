/*
 * A placeable map object (turret, trap or structure, by GetStuffType) that tracks its build,
 * upgrade and sell status and takes its level data from the stuffModels array. Awake picks one of
 * two display modes. If upgradeModels is non-empty, it destroys modelWhole and instantiates a
 * per-level UpgradeModel child. Otherwise it tints modelComponents, and an upgrade swaps their
 * meshes and shifts their texture offset. currentModel's level indexes stuffModels, and EndUpgrade
 * moves it up one level, then refreshes the range scale, the info window, RAM and the map node.
 * Highlight runs the GlowColors coroutine, which pulses the tint until the highlight ends and then
 * fades it back.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
[System.Serializable]
public class Stuff : MonoBehaviour {

//COMPONENTS
//LOCATION
protected MapNode location;
//SELECT
public Vector2 selectOffset;
//RANGE
public StuffRange myRange;
protected GameObject selector;
//MODELS
public string modelName;
public bool modelNameSmall;
public Color stuffTint = new Color(0.4f, 0.6f, 0.8f, 0.5f);
public GameObject[] modelComponents;
protected GameObject[] modelComponentsTinted;
public GameObject modelWhole;
public bool staticPreview;
public Material customPreview;

public bool staticMat;
public bool procMat;

public StuffModel[] stuffModels;
public StuffModel currentModel;
protected bool stuffPause;
public Texture previewTx;

//STATUS
protected StuffStatus status = StuffStatus.BUILDING;
protected bool randomRotation = true;
//TRANSITION
public StuffTransition transition;
protected bool isSelected;
public StuffStatusInfo stuffInfoWindow;
protected StuffStatusInfo curWin;
public string descText;
public bool scenery;
private StuffDescription curDesc;
public bool blockSell;
//VARIABLE UPGRADE
private bool built;
public UpgradeModel[] upgradeModels;
protected UpgradeModel curUpgradeModel;
protected float rotationOffset;
//PROGRAM
protected ProgramType sType;
//Tint Glow
protected bool highlight;
protected int glowIndex;
protected bool glowEffect;
//BASICS
public virtual Vector2 GetStuffScale () {return new Vector2(-0.2f, 1);}
/// <summary>
/// Picks a colour from Monitor.strColors by type: index 0 for turrets, 1 for traps, 2 for
/// structures; any other type gets an unset Color.
/// </summary>
public virtual Color GetTint () {
Color tint = new Color();
if (GetStuffType() == StuffType.TURRET) tint = Monitor.strColors[0];
if (GetStuffType() == StuffType.TRAP) tint = Monitor.strColors[1];
if (GetStuffType() == StuffType.STRUCTURE) tint = Monitor.strColors[2];
return tint;
}
public virtual void EstablishTintModelComponents () {
// Both fields end up pointing at the same array, so the glow and the initial tint cover every
// component; an override can assign a subset instead.
modelComponentsTinted = modelComponents;
}
public virtual void ShowModel (bool s) {
// With upgrade models only the current level's renderer is toggled; otherwise each component is
// re-tinted before its renderer is shown or hidden.
if (upgradeModels.Length > 0) curUpgradeModel.model.enabled = s;
else {
foreach (GameObject mc in modelComponents) {
mc.renderer.material.color = GetTint();
mc.renderer.enabled = s;
}
}
}
public virtual void BeSelected (bool select) {
isSelected = select;
// When Global.mouse is set, selecting only clears the highlight; otherwise any open info window is
// closed, and selecting creates and prepares a fresh one for this object.
if (Global.mouse) Highlight(false);
else {
if (curWin) curWin.Off();
if (select && stuffInfoWindow) {
curWin = (StuffStatusInfo)Instantiate(stuffInfoWindow, new Vector3(200,200,0), Quaternion.identity);
curWin.Prep(this);
curWin.On();
}
}
}
public virtual void Highlight (bool on) {
if (scenery) return;
highlight = on;
// A glow starts only on unselected objects, and each call starts a new coroutine.
if (on && !isSelected) StartCoroutine(GlowColors());
}
public virtual IEnumerator GlowColors () {
glowIndex++;
glowEffect = true;
int gi = glowIndex;

// Two lighter shades are built: tint1 is 25% of the way toward white, tint2 is 25% further from
// tint1, and the pulse swings between them.
Color tint1 = MathS.ColorLerp(GetTint(), Color.white, 0.25f);
Color tint2 = MathS.ColorLerp(tint1, Color.white, 0.25f);
float startTime = Time.time;
Color tint = new Color();

while (highlight) {
float tempSpeed = 2;
// With speed 2, PingPong takes t from 0 to 1 in 0.5 s and back again, one full pulse per second.
float t = Mathf.PingPong((Time.time - startTime)*tempSpeed, 1);
tint = MathS.ColorLerp(tint1, tint2, t);
if (upgradeModels.Length > 0) curUpgradeModel.model.material.color = tint;
else {
foreach(GameObject mc in modelComponentsTinted) {
foreach(Material m in mc.renderer.materials) {
m.color = tint;
}
}
}
yield return 0;
}

float tempEndSpeed = 0.35f;
float tempEndSteps = 0;
Color fromColor = tint;
Color toColor = GetTint();

while (!highlight && tempEndSteps < 1) {
tempEndSteps += Time.deltaTime/tempEndSpeed;
Color curColor = MathS.ColorLerp(fromColor, toColor, tempEndSteps);
if (upgradeModels.Length > 0) curUpgradeModel.model.material.color = curColor;
else {
foreach(GameObject mc in modelComponentsTinted) {
foreach(Material m in mc.renderer.materials) {
m.color = curColor;
}
}
}
yield return 0;
}

// glowEffect stays set if the highlight was switched on again during the fade.
if (!highlight) glowEffect = false;

yield return 0;
}

public virtual bool RandomRotation () {
return true;
}
public virtual void Awake () {
selector = GameObject.FindWithTag("Selector");
// The tinted set must be established here, before the tint loop below, which walks it only when
// there are no upgrade models.
if (upgradeModels.Length == 0) EstablishTintModelComponents();
else {
Destroy(modelWhole);
UpgradeVariableModel(0);
}
if (RandomRotation()) {
// Adds a random quarter turn of 0, 90, 180 or 270 degrees about the up axis on top of the existing
// rotation, and keeps the angle in rotationOffset.
rotationOffset = 90*Random.Range(0, 4);
transform.localRotation = transform.localRotation * Quaternion.AngleAxis(rotationOffset, Vector3.up);
}
if (upgradeModels.Length == 0) {
foreach(GameObject mc in modelComponentsTinted) {
foreach (Material m in mc.renderer.materials) {
m.color = GetTint();
}
}
}
// With no assigned model, the level-0 entry is used, so stuffModels must be non-empty; an assigned
// model above level 0 rebuilds the upgrade model for that level.
if (!currentModel) currentModel = stuffModels[0];
else if (currentModel.level > 0) UpgradeVariableModel(currentModel.level);
}

//RELATIONSHIP
public virtual void CritterLeft () {

}

//STATUS AND TRANSITION
public virtual void StuffBuilt () {
// built separates the first build from later upgrades in GetUpgradeCost.
built = true;
status = StuffStatus.OPERATING;
}

public virtual void BeginUpgrade () {
status = StuffStatus.UPGRADING;
}

public virtual void BeginSelling () {
status = StuffStatus.SELLING;
}

public virtual void EndUpgrade () {
status = StuffStatus.OPERATING;
// Indexes stuffModels by level+1, so the entries must be ordered by level and a next entry must
// exist, which is what CanUpgrade checks.
currentModel = stuffModels[currentModel.level+1];
if (myRange) {
myRange.transform.localScale = currentModel.rangeScale;
Vector3 rangeScale = myRange.transform.localScale;
// The height is pulled halfway toward 1: y = 3 becomes 2, y = 1 stays 1, while x and z keep the
// model's rangeScale.
rangeScale.y = (rangeScale.y+1)/2;
myRange.transform.localScale = rangeScale;
}
ResetStuffInfo(true);
ScriptDepot.ram.UpdateStuffRAM();
location.ChangeStuff(true);
}

public virtual void ResetStuffInfo (bool hard) {
// The window is rebuilt only when one exists and reports an open status, so its contents reflect
// the new model; hard is not read here.
if (curWin && curWin.Status()) {
curWin.Off();
curWin = (StuffStatusInfo)Instantiate(stuffInfoWindow, new Vector3(200,200,0), Quaternion.identity);
curWin.Prep(this);
curWin.On();
}
}

public virtual string StuffInfoSpecial () {
return "-";
}

public virtual string StuffUpgradeSpecial () {
return "-";
}

public virtual void UpgradeVariableModel (int toLevel) {
// A level past the end falls back one level at a time to the highest available model; with 3
// upgrade models, level 5 goes to 4, then 3, then 2, which is instantiated.
if (toLevel <= upgradeModels.Length-1) {
if (curUpgradeModel) Destroy(curUpgradeModel.gameObject);
curUpgradeModel = (UpgradeModel)Instantiate(upgradeModels[toLevel]);
curUpgradeModel.transform.parent = transform;
curUpgradeModel.transform.localPosition = new Vector3(0,0,0);
curUpgradeModel.transform.localRotation = Quaternion.identity;
curUpgradeModel.model.material = Global.structureMat;
// The texture is taken from the level-indexed array for staticMat, else for procMat, else from the
// structure levels.
if (staticMat) curUpgradeModel.model.material.mainTexture = Global.staticLevels[toLevel];
else if (procMat) curUpgradeModel.model.material.mainTexture = Global.procLevels[toLevel];
else curUpgradeModel.model.material.mainTexture = Global.structureLevels[toLevel];
curUpgradeModel.model.material.color = GetTint();
}
else if (toLevel > 0) UpgradeVariableModel(toLevel-1);
}

public virtual void UpgradeModel () {
if (upgradeModels.Length > 0) {
// The target is one level above whatever currentModel is at the time of the call.
int templevel = currentModel.level+1;
if (curUpgradeModel) Destroy(curUpgradeModel);
UpgradeVariableModel(templevel);
}
else {
foreach (GameObject mc in modelComponents) {
// Each component's texture offset shifts by 0.025 in x. Meshes are then replaced pairwise from
// currentModel.newModelComponents, and components beyond that array's length keep their mesh.
Vector2 texOffset = mc.renderer.material.mainTextureOffset;
texOffset.x += 0.025f;
mc.renderer.material.mainTextureOffset = texOffset;
}
for (var i = 0; i < modelComponents.Length; i++) {
if (i < currentModel.newModelComponents.Length) ((MeshFilter)modelComponents[i].GetComponent(typeof(MeshFilter))).mesh = currentModel.newModelComponents[i];
}
}
}

public virtual void ClearModels () {
for (var i = 0; i < stuffModels.Length; i++) {
if (stuffModels[i]) {
// The editor destroys objects immediately, while builds defer destruction to the end of the frame.
if (Application.isEditor) DestroyImmediate(stuffModels[i].gameObject);
else Destroy(stuffModels[i].gameObject);
}
}
stuffModels = new StuffModel[0];
}

public virtual void SetModels (StuffModel[] s) {
// The old model objects are destroyed before s is adopted, and s must hold at least one entry.
ClearModels();
stuffModels = s;
currentModel = stuffModels[0];
}

public virtual void ReplaceModels (StuffModel[] s) {
// Copies fields only for the shorter of the two arrays; extra entries on either side are left as
// they are, and newModelComponents is not copied.
var tempL = Mathf.Min(s.Length, stuffModels.Length);
for (var i = 0; i < tempL; i++) {
var stuffMod = stuffModels[i];
var toMod = s[i];
stuffMod.level = toMod.level;
stuffMod.versNumber = toMod.versNumber;
stuffMod.codeName = toMod.codeName;
stuffMod.cost = toMod.cost;
stuffMod.sell = toMod.sell;
stuffMod.ramFP = toMod.ramFP;
stuffMod.buildTime = toMod.buildTime;
stuffMod.sellTime = toMod.sellTime;
stuffMod.rangeScale = toMod.rangeScale;
stuffMod.cooldown = toMod.cooldown;
stuffMod.basicDamage = toMod.basicDamage;
stuffMod.pierceDamage = toMod.pierceDamage;
stuffMod.specialEffect = toMod.specialEffect;
stuffMod.specialEffectChance = toMod.specialEffectChance;
stuffMod.specialEffectStrength = toMod.specialEffectStrength;
stuffMod.specialEffectDuration = toMod.specialEffectDuration;
stuffMod.extraInt = toMod.extraInt;
stuffMod.extraFloat = toMod.extraFloat;
stuffMod.name = toMod.name;
}
}

public virtual float RAMFootprint () {return currentModel.ramFP;}
public virtual float GetBuildRAM () {return stuffModels[0].ramFP;}
public virtual float GetBuildCost () {return stuffModels[0].cost;}
public virtual float GetUpgradeCost () {
if (!CanUpgrade()) return 0;
// Before the first build, the upgrade cost is the build cost; afterwards it is the next level's
// cost. It is 0 whenever an upgrade is not allowed.
if (!built) return stuffModels[0].cost;
else return stuffModels[currentModel.level+1].cost;
}
public virtual float GetUpgradeRAMDelta () {
if (!CanUpgrade()) return 0;
// For example, a current ramFP of 2.5 and a next-level ramFP of 4 give 1.5.
return stuffModels[currentModel.level+1].ramFP-currentModel.ramFP;
}
public virtual float GetBuildTime () {return stuffModels[0].buildTime;}
public virtual float GetSellTime () {return currentModel.sellTime;}
public virtual float GetSale () {return currentModel.sell;}
/// <summary>
/// An upgrade needs OPERATING status and a next level, while UpgradePossible checks only the level.
/// </summary>
public virtual bool CanUpgrade () {return (status == StuffStatus.OPERATING && currentModel.level < stuffModels.Length-1);}
public virtual bool UpgradePossible () {return (currentModel.level < stuffModels.Length-1);}
//LOCATION
public virtual void SetLocation (MapNode loc) {location = loc;}
public virtual void ClearStuff () {
if (!location) return;
location.RemoveStuff(this);
}
public virtual bool IsBreaker () {return false;}
//MODELS AND EFFECTS
public virtual float GetVOffset () {return transform.lossyScale.y/2-0.01f;}
public virtual StuffType GetStuffType () {return StuffType.TURRET;}
public virtual bool IsBlocking () {return true;}
public virtual void Overflow () {location.Overflow();}
public virtual bool CanSell () {return status == StuffStatus.OPERATING && !blockSell;}
//USE TRIGGERS
public virtual bool CanActivate () {return false;}
public virtual bool Activate () {return false;}
//PROGRAM
public virtual StuffStatus GetStatus () {return status;}
public virtual bool IsSelected () {return isSelected;}
public virtual Vector2 SelectOffset () {return selectOffset;}

public virtual void RemoveThyself () {
// Scenery never subscribed in Start, so it is not unsubscribed here.
if (!scenery) ScriptDepot.ram.UnsubscribeStuff(this);
Destroy(gameObject);
}

public virtual void Prep () {
if (myRange) {
// Applies the same range scaling as EndUpgrade, using the current model.
myRange.transform.localScale = currentModel.rangeScale;
Vector3 rangeScale = myRange.transform.localScale;
rangeScale.y = (rangeScale.y+1)/2;
myRange.transform.localScale = rangeScale;
}
}
public virtual bool IsExit () {return false;}
public virtual void Start () {
if (!scenery) {
ScriptDepot.ram.SubscribeStuff(this);
if (ScriptDepot.achMon) ScriptDepot.achMon.RegisterProgram(this);
}
}
public virtual bool CanBuildThis () {return true;}
public virtual string BuildFailReason () {return string.Empty;}
public virtual void SpringTrap (Critter c) {}
public virtual void TriggerSound (FX s) {
if (ScriptDepot.gameState.demoMode) return;
// Sounds play at HIGH priority when selected, MED within 4 units of the selector found in Awake,
// and LOW otherwise; demo mode plays nothing.
if (isSelected) ScriptDepot.audioManager.FXSound(s, transform.position, FXPriority.HIGH);
else if (Vector3.Distance(transform.position, selector.transform.position) < 4) ScriptDepot.audioManager.FXSound(s, transform.position, FXPriority.MED);
else ScriptDepot.audioManager.FXSound(s, transform.position, FXPriority.LOW);
}
public virtual string GetTip () {return string.Empty;}
public virtual string GetHelpText () {return string.Empty;}
/// <summary>
/// Levels are shown one-based, so level 0 reads "Level 1".
/// </summary>
public virtual string DisplayTitle () {return modelName+" – Level "+(currentModel.level+1);}
public virtual void MakeScenery (bool sc) {scenery = sc;}

}
