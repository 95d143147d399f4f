/*
 * Holds per-level settings set on the component; on Awake it turns lightLevel into a gray ambient
 * light, registers itself as ScriptDepot.level and copies demoMode into the shared scoreSub flag.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Level : UnityEngine.MonoBehaviour
{
	public object levelNumber;
	public int programs;
	public string levelName;
	public float money;
	public float moneyscale;
	public int maxLives;
	public bool skipWinLose;
	public bool demoMode;
	public float lightLevel;
	public bool submitScores;
	public string startUpNote;
	public bool autoplay;
	public static bool scoreSub;
	
	public Level() {
		money = 25f;
		moneyscale = 1;
		maxLives = 20;
		lightLevel = 0.8f;
		submitScores = true;
	}
	
	static Level() {
		Level.scoreSub = false;
	}
	
	public virtual int GetPrograms() {
		return programs;
	}
	
	public virtual void Awake() {
		float gray = UnityEngine.Mathf.Clamp( lightLevel, 0, 1);
		UnityEngine.RenderSettings.ambientLight = new UnityEngine.Color( gray, gray, gray, 1);
		ScriptDepot.level = this;
		// scoreSub is static, so the last Level to wake decides it for every reader.
		if ( demoMode )
			Level.scoreSub = true;
		else
			Level.scoreSub = false;
    }

	public virtual void Main() {
	}
}
