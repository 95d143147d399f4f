using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Base of the menu items (MouseMenuItem, VertMenuItem). It only declares what the items do; each
/// item overrides the parts it draws, and the rest stays a no-op here.
/// </summary>
[Serializable]
public class AMenuItem : MonoBehaviour
{
	public virtual void Awake() {}
	public virtual void Start() {}
	public virtual void SetText(string t) {}
	public virtual void On(bool on) {}
	public virtual void HKOn(string t) {}
	public virtual void HKOff() {}
	public virtual void Validity(bool valid) {}
	public virtual void SetColor(Color c) {}
	public virtual void SetAlph(float a) {}
	public virtual void SetPos(float x, float y) {}
	public virtual void SetPos(float x) {}
	public virtual void SetDim(float x, float y) {}
	public virtual void SelectMe(bool s) {}
	public virtual IEnumerator FadeIn() { yield break; }
	public virtual IEnumerator FadeOut() { yield break; }
	public virtual void OnGUI() {}
	public virtual void SetAction(GameAction ga) {}
	public virtual void ButtonClick(object sender, GUIX.EventData eventData) {}
	public virtual void Bless(bool on) {}
	public virtual void BeAStaticButton(float height) {}
	public virtual void SetBlessColor(Color c) {}
	public virtual void MouseIn() {}
	public virtual void MouseOut() {}
	public virtual void Main() {}
}
