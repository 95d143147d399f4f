using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The game's mouse pointer, drawn at the mouse in place of the system cursor. It shows which
/// mouse action is blessed (none, activate, reclaim, upgrade) and whether the action is valid
/// where the mouse points.
/// </summary>
[Serializable]
public class CustomCursor : MonoBehaviour
{
	public Texture normalTx;
	public Texture activateTx;
	public Texture reclaimTx;
	public Texture upgradeTx;
	public float size = 32;
	public Color validColor = Color.white;
	public Color invalidColor = new Color(1, 0.25f, 0.25f, 1);

	private Texture current;
	private Color tint;
	private float scale = 1;
	// Each mode change takes a new index; a mode's coroutine ends once the index moves on.
	private int modeInd;

	public virtual void Awake()
	{
		ScriptDepot.customCursor = this;
		current = normalTx;
		tint = validColor;
	}

	public virtual void Normal()
	{
		modeInd++;
		current = normalTx;
		scale = 1;
	}

	public virtual void Valid()
	{
		tint = validColor;
	}

	public virtual void Invalid()
	{
		tint = invalidColor;
	}

	public virtual IEnumerator Activate()
	{
		return Mode(activateTx);
	}

	public virtual IEnumerator Reclaim()
	{
		return Mode(reclaimTx);
	}

	public virtual IEnumerator Upgrade()
	{
		return Mode(upgradeTx);
	}

	/// <summary>
	/// Shows the action's icon, pulsing between 0.9 and 1.1 of its size once a second, until
	/// Normal or another mode replaces it.
	/// </summary>
	private IEnumerator Mode(Texture tx)
	{
		modeInd++;
		int myInd = modeInd;
		current = tx;
		while (modeInd == myInd)
		{
			scale = 1 + 0.1f * Mathf.Sin(Time.time * 2 * Mathf.PI);
			yield return null;
		}
	}

	public virtual void OnGUI()
	{
		if (!current) return;
		Vector3 m = Input.mousePosition;
		float s = size * scale;
		// The mouse counts from the bottom left, GUI from the top left; the tip is the top left
		// corner of the icon.
		Color c = GUI.color;
		GUI.color = tint;
		GUI.DrawTexture(new Rect(m.x, Screen.height - m.y, s, s), current);
		GUI.color = c;
	}

	public virtual void Main()
	{
	}
}
