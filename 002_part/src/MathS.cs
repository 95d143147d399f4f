using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Interpolation helpers. Unlike a bare lerp, t is clamped to 0..1, so callers may push t past 1
/// (or to infinity after a zero-length timer) and still land exactly on the end value.
/// </summary>
[Serializable]
public class MathS : MonoBehaviour
{
	public static float Lerp(float from, float to, float t)
	{
		t = Clamp01(t);
		return from + (to - from) * t;
	}

	public static Vector3 Vector3Lerp(Vector3 from, Vector3 to, float t)
	{
		t = Clamp01(t);
		return new Vector3(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, from.z + (to.z - from.z) * t);
	}

	public static Vector2 Vector2Lerp(Vector2 from, Vector2 to, float t)
	{
		t = Clamp01(t);
		return new Vector2(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t);
	}

	public static Color ColorLerp(Color from, Color to, float t)
	{
		t = Clamp01(t);
		return new Color(from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t, from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);
	}

	// NaN (a 0/0 step) counts as the start.
	private static float Clamp01(float t)
	{
		if (!(t > 0)) return 0;
		if (t > 1) return 1;
		return t;
	}

	public virtual void Main()
	{
	}
}
