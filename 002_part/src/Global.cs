using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Holder of the art and settings every scene shares: fonts, skins, textures, materials and the
/// prefabs that scripts instantiate. The scene fills the fields; the shared ones are static so
/// they can be reached as Global.x from anywhere.
/// </summary>
[Serializable]
public class Global : MonoBehaviour
{
	private static Global g;

	// Settings. Preloader sets mouse mode; the game has no other mode in use, so it starts on.
	public static bool mouse = true;
	public static string pName = "";

	// Fonts
	public static Font korataki10;
	public static Font korataki12;
	public static Font korataki15;
	public static Font zekton15;
	public static Font zektonCL24;
	public static Font neuropolx16;
	public Font zekton30;

	// Skins
	public static GUISkin guiSkin;
	public static GUISkin optionsSkin;
	public static GUISkin lobbySkin;

	// Textures
	public static Texture white;
	public static Texture pauseGfx;
	public static Texture HKGlow;
	public static Texture levelPanelBack;
	public static Texture[] hkTabs;
	public static Texture[] mouseCategory;
	public static Texture[] staticLevels;
	public static Texture[] procLevels;
	public static Texture[] structureLevels;

	// Materials
	public static Material structureMat;
	public static Material staticPreviewMat;
	public static Material stuffPreviewMat;

	// Prefabs
	public static BuildActionInfo BuildInfo;
	public static MouseMenuItem mouseMenuItem;
	public static VertMenuItem vertMenuItem;
	public static InGameOptions inGameOptions;
	public static ChangeLog changeLog;
	public static StuffTransition tx;
	public static OrphanGrouper orphan;

	public virtual void Awake()
	{
		g = this;
	}

	/// <summary>The Global component of the scene, for its instance fields.</summary>
	public static Global G()
	{
		return g;
	}

	/// <summary>
	/// Turns a size given as a fraction of the screen height into the same size as a fraction of
	/// the screen width, so a GUITexture keeps its shape at any aspect: 0.2 on 1600x900 gives
	/// 0.2*900/1600 = 0.1125.
	/// </summary>
	public static float Fix(float f)
	{
		return f * Screen.height / (float)Screen.width;
	}

	public virtual void Main()
	{
	}
}
