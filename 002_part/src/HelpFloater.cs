/*
 * One item in the help ring. It is either a copy of a Stuff prefab or a tinted virus model,
 * depending on whether stuff is set. Awake adds a sphere collider on layer 10 so the cluster's
 * raycast can hit it, parks it far off at (1000,1000), and keeps the model hidden until Show.
 * SetPos places it on a circle in the parent's XY plane. HitMe passes its name and text to the
 * cluster, which calls Grow on the newly hovered item and Shrink on the previous one. Every grow
 * or shrink coroutine lerps the scale from its current value to a fixed target over .25s.
 */
using System.Collections;

using UnityEngine;
using System.Collections;
using GUIX;
using System;
[Serializable]
public class HelpFloater : MonoBehaviour {
	
	public Stuff stuff;
	public CritterType virusType;
	public Transform virusModel;
	public string virusName;
	public string virusText;
	private Stuff localStuff;
	public Transform localVirus;
	public Renderer renVirus;
	private Vector3 virSmall = new Vector3(.5f,.5f,.5f);
	private Vector3 virBig = new Vector3(.8f,.8f,.8f);
	private Vector3 stuSmall = new Vector3(.8f,.8f,.8f);
	private Vector3 stuBig = new Vector3(1.3f,1.3f,1.3f);
	private float rotSpeed = 15f;
	private float offset = 0f;
	private HelpCluster helpCluster;
	public virtual void Awake() {
		var sphere = gameObject.AddComponent(typeof(SphereCollider));
		transform.localPosition = new Vector3(1000,1000,0);
		gameObject.layer = 10;

		//MODEL
		if (stuff) {
			localStuff = Instantiate(stuff) as Stuff;
			localStuff.transform.parent = transform;
			localStuff.transform.localPosition = Vector3.zero;
			localStuff.transform.localRotation = Quaternion.identity;
			localStuff.transform.localScale = stuSmall;
			localStuff.ShowModel(false);
			transform.localRotation = Quaternion.Euler(-25,0,0);

		} else {
			// The virus colour comes from Monitor.vecColors, indexed by the integer value of
			// virusType.
			var col = Monitor.vecColors[(int)virusType];
			renVirus.material.color = col;
			renVirus.enabled = false;
			localVirus.localRotation = Quaternion.Euler(-25,0,0);
			localVirus.localScale = virSmall;

		}
	}

	public virtual void Show() {
		if (localStuff) localStuff.ShowModel(true);
		else if (renVirus) renVirus.enabled = true;
	}

	public virtual void Update() {
		// The model turns about its local Y axis at rotSpeed, 15 degrees per second.
		if (localStuff) localStuff.transform.localRotation *= Quaternion.Euler(0,Time.deltaTime*rotSpeed,0);
		else if (localVirus) localVirus.transform.localRotation *= Quaternion.Euler(0,Time.deltaTime*rotSpeed,0);
	}

	public virtual void SetPos(float ang, float dist) {
		// Angle 0 points along +Y and increasing angles move toward +X. For example, ang 90 with
		// dist 3.5 gives x 3.5 and y near 0, and z is left untouched.
		var x = dist*Mathf.Sin(ang*Mathf.Deg2Rad);
		var b = transform.localPosition;
		b.x = x;
		transform.localPosition = b;
		var y = dist*Mathf.Cos(ang*Mathf.Deg2Rad);
		var c = transform.localPosition;
		c.y = y;
		transform.localPosition = c;
		
	}
	public virtual void HitMe(HelpCluster hc) {
		// The name and help text are read from the stuff prefab, while localStuff only decides
		// which branch runs.
		if (localStuff) hc.HelpInfo(this,stuff.modelName,stuff.GetHelpText());
		else hc.HelpInfo(this,virusName,virusText);
	}
	public virtual void KnowMe(HelpCluster hc, float off) {
		
		}

	public virtual void Grow() {

		// This uses the same test as Awake, so a floater without stuff relies on localVirus for
		// its scaling.
		if (localStuff)StartCoroutine(GrowStuff());
		else StartCoroutine(GrowVirus());
	}
	public virtual void Shrink() {
		if (localStuff)StartCoroutine(ShrinkStuff());
		else StartCoroutine(ShrinkVirus());
	}

	public virtual IEnumerator ShrinkStuff() {
		// Starting from the current scale keeps the motion continuous when the call lands in the
		// middle of another scale change.
		var start = localStuff.transform.localScale;
		var end = stuSmall;
		var t = 0f;;
		var timer = .25f;
		while (t < 1f) {
			t += Time.deltaTime/timer;
			localStuff.transform.localScale = MathS.Vector3Lerp(start,end,t);
			yield return null;
		}
	}
	public virtual IEnumerator GrowStuff() {
		var start = localStuff.transform.localScale;
		var end =stuBig;
		var t = 0f;;
		var timer =  .25f;
		while (t < 1f) {
			t += Time.deltaTime/timer;
			localStuff.transform.localScale = MathS.Vector3Lerp(start,end,t);
			yield return null;
		}
	}
	public virtual IEnumerator GrowVirus() {
		var start = localVirus.transform.localScale;
		var end = virBig;
		var t = 0f;;
		var timer =  .25f;
		while (t < 1f) {
			t += Time.deltaTime/timer;
			localVirus.transform.localScale = MathS.Vector3Lerp(start,end,t);
			yield return null;
		}
	}
	public virtual IEnumerator ShrinkVirus() {
		var start = localVirus.transform.localScale;
		var end = virSmall;
		var t = 0f;;
		var timer = .25f;
		while (t < 1f) {
			t += Time.deltaTime/timer;
			localVirus.transform.localScale = MathS.Vector3Lerp(start,end,t);
			yield return null;
		}
	}
	
}
