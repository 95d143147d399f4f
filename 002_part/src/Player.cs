/*
 * Persistent player component that looks up saved players in PlayerPrefs under "Players", the d2
 * separator and the name. Static helpers find or create the Player-tagged object.
 */
using UnityEngine;

[System.Serializable]
public class Player : MonoBehaviour{
public static string d1="~", d2="^", d3="¡";
private string pname;
public virtual void Awake () {
	DontDestroyOnLoad(gameObject);
	LoadLastPlayer(); }
public virtual string GetName() { return pname; }

//----------------OTHER BIZ------------------

void LoadLastPlayer () {
	if (PlayerPrefs.HasKey("LastPlayer") && LoadPlayer(PlayerPrefs.GetString("LastPlayer"))) {
	 } }
/// <summary>
/// Logs and returns false if no entry exists for the name. Otherwise it ensures a Player object
/// exists, and it returns false on that path too.
/// </summary>
public static bool LoadPlayer (string pl) {string s;
	if (PlayerPrefs.HasKey("Players"+d2+pl)) {s=PlayerPrefs.GetString("Players"+d2+pl);
	} else { Debug.LogError("player can't be loaded: "+pl); return false; }
	//~ if not there, create to make sure we don't have a crash of any kind
	var g=GameObject.FindWithTag("Player"); if (!g) { g=new GameObject("Player");
		g.AddComponent(typeof(Player)); g.tag="Player"; } var p=g.GetComponent(typeof(Player));

	return false; }
/// <summary>
/// Returns the Player component of the tagged object, creating that object first if none exists.
/// </summary>
static public object P () {
	var g=GameObject.FindWithTag("Player"); if (!g) { g=new GameObject("Player");
		g.AddComponent(typeof(Player)); g.tag="Player"; }
	return g.GetComponent(typeof(Player)); }
public static object CreatePlayer (string pl) { 
	return ((Player)P()).CrePla(pl); }
/// <summary>
/// Returns false if the name already has a saved entry. It stores nothing.
/// </summary>
public virtual bool CrePla (string p) {
	if (PlayerPrefs.HasKey("Players"+d2+p)) { return false; }
	return true; }
public virtual void Main() {}
}
