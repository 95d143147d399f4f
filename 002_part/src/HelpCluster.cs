/*
 * Builds a ring of help items in front of the main camera, spins it, and shows a centred text
 * panel for the item under the mouse. Awake creates the HelpText panel fully transparent and
 * parents every floater to the cluster. Start fixes the cluster 7.5 units ahead of the camera and
 * runs Open, which reveals the floaters and pulls the ring radius from 10.5 to 3.5 over half a
 * second. Open then fades the panel in and selects the first floater. Update places each floater
 * from rad and offset, and a raycast on layer 10 routes a hovered floater through HitMe back into
 * HelpInfo. Close clears the text, fades it out, widens the ring again and destroys the object.
 */
using System.Collections;

using UnityEngine;
using System.Collections;
using GUIX;
using System;
[Serializable]
public class HelpCluster : MonoBehaviour {

	public HelpFloater[] floaters;
	private HelpText ht;
	private bool open = false;
	private float rad;
	private HelpFloater lastHelp;
	private float offset = 0f;
	private float curA = 0f;
	public virtual void Awake() {
		ht = new HelpText();
		var r = ht.Rect;
		// The rect is edited on a local copy and written back, once per axis, to centre the panel
		// on screen.
		r.x = Screen.width/2f-ht.Rect.width/2f;
		ht.Rect = r;
		r = ht.Rect;
		r.y = Screen.height/2f-ht.Rect.height/2f;
		ht.Rect = r;
		ht.Skin = Global.optionsSkin;
		ht.Title.Style = ht.Skin.customStyles[9];
		ht.Body.Style = ht.Skin.customStyles[12];
		// Alpha starts at 0 and curA stays 0 until RaiseInfo runs.
		HTAlph(0f);

		float ang = 0f;
		foreach (var help in floaters) {
			help.transform.parent = transform;
			// Each floater gets its index divided by the count, so four floaters receive 0, .25,
			// .5 and .75.
			help.KnowMe(this,ang/floaters.Length);
			ang++;

		}
	}


	public virtual void Start() {
		transform.parent = Camera.main.transform;
		transform.localRotation = Quaternion.identity;
		transform.localPosition = new Vector3(0,0,7.5f);
		StartCoroutine(Open());
	}

	public virtual void OnGUI() {
		if (ht != null)
			ht.Draw();
	}

 
	public virtual IEnumerator Open() {
		open = true;
		foreach (var help in floaters)
			help.Show();
		float t = 0f;;
		float timer = .5f;;
		float start = 10.5f;
		float end = 3.5f;
		while (t < 1f) {
			t += Time.deltaTime/timer;
			rad = MathS.Lerp(start,end,t);
			yield return null;
		}
		StartCoroutine(RaiseInfo());
		floaters[0].HitMe(this);
	}

	public virtual void HelpInfo(HelpFloater helpNode, string text, string title) {
		ht.Title.Text = text;
		ht.Body.Text = title;
		if (lastHelp != helpNode) {
			if (lastHelp) lastHelp.Shrink();
			lastHelp = helpNode;
			lastHelp.Grow();
		}
	}

	public virtual IEnumerator Close() {
StartCoroutine(ClearInfo());
		float t = 0f;;
		float timer = .65f;
		float start =  rad;
		float end = 10.5f;
		while (t < 1f) {
			t += Time.deltaTime/timer;
			rad = MathS.Lerp(start,end,t);
			yield return null;
		}
		Destroy(gameObject);
	}

	public virtual void Update() {
		if (open) {
			offset += Time.deltaTime;
			// Example: with 4 floaters angleStep is 90, and after 2 seconds the spin adds 6
			// degrees, so floater 1 sits at 96 degrees.
			var angleStep = 360f/floaters.Length;
			var spin = 3f;
			for (int i = 0; i < floaters.Length; i++)
				floaters[i].SetPos(angleStep*i+offset*spin,rad);
		}

		//RAYCAST
		var layerMask = 1 << 10;
		var hit = new RaycastHit();
		// Only colliders on layer 10 within 100 units count, and HelpFloater puts itself on that
		// layer. While the mouse stays on a floater, a new RaiseInfo starts every frame.
		if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit,100,layerMask) && hit.collider) {
			var dude = hit.collider.gameObject.GetComponent(typeof(HelpFloater)) as HelpFloater;
			if (dude) {
				StartCoroutine(RaiseInfo());
				dude.HitMe(this);
			}
		}
	}
	public virtual IEnumerator RaiseInfo() {
		var start = curA;
		var end = 1f;
		// The duration scales with the alpha still missing: from 0 the fade takes .35s, from .5 it
		// takes .175s. When curA is already 1 the timer is zero, so the loop ends after one pass.
		var timer = (1f-curA)*.35f;
		var t = 0f;
	while ( t < 1f) {
		t += Time.deltaTime/timer;
		curA = MathS.Lerp(start,end,t);
		HTAlph(curA);
		yield return null;
	}
}

	public virtual IEnumerator ClearInfo() {
		ht.Title.Text = string.Empty;
		ht.Body.Text = string.Empty;
		var start = curA;
		var end = 0f;
		// The fade-out is shorter than the fade-in: it takes .25s from full alpha, and zero time
		// when curA is already 0.
		var timer = curA*.25f;
		var t = 0f;
	while ( t < 1f) {
		t += Time.deltaTime/timer;
		curA = MathS.Lerp(start,end,t);
		HTAlph(curA);
		yield return null;
	}
	}
	public virtual void HTAlph(float a) {
		foreach (ElementBase d in ht.GetElementList()) {
			var col = d.Color;
			col.a = a;
			d.Color = col;
		}
	}


}
