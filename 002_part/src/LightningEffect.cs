/*
 * Draws a set of jittering lightning bolts with one LineRenderer whose points are in this object's
 * local space. SyncLightning or TargetObject fills bolts with each bolt's resting polyline and
 * lastShots with a working copy. Update then redraws the bolts each visible frame, moving the
 * interior points of lastShots with random offsets around their resting positions. Awake leaves
 * the component disabled with empty point lists, so Lightning(true) or TargetObject must run
 * before Update has points to draw.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class LightningEffect : MonoBehaviour {
	public Material lMat;
	public int flux;
	public float radiate;
	public int numBolt = 2;
	public float spread = 1.5f;
	public float coreW = .15f;
	public float coreH = .75f;
	public float coreB = .1f;
	public float recoil = .35f;
	private LineRenderer lr;
	/// <summary>
	/// Awake creates ten per-bolt lists, one for each allowed numBolt; a filled list holds flux+2
	/// points, start and end included.
	/// </summary>
	private Array bolts = new Array();
	private Array lastShots = new Array();
	/// <summary>
	/// Size of the shared pool of random offsets refreshed each visible frame; vertex x reads entry
	/// x % randCache.
	/// </summary>
	public static int randCache = 13;
	private float objectTargetTime;
	private float objectTimeMax = .25f;
	private bool objectTarget;
	private Vector3[] randomArray;

	public void SetQueue(int q) {
		lr.material.renderQueue = q;
	}

	public void Awake() {
		this.gameObject.AddComponent<LineRenderer>();
		lr = this.gameObject.GetComponent<LineRenderer>();
		lr.enabled = false;
		lr.material = lMat;
		lr.SetWidth(.02f,.02f);
		lr.useWorldSpace = false;
		lr.SetVertexCount(2);
		lr.SetPosition(0,Vector3.zero);
		lr.SetPosition(1,Vector3.zero);
		flux = Mathf.Clamp(flux,0,5);
		radiate = Mathf.Clamp(radiate,0f,.2f);
		numBolt = Mathf.Clamp(numBolt,1,10);
		int i;
		for (i=0;i<10;i++) {
			Array a = new Array();
			bolts.Add(a);
			Array c = new Array();
			lastShots.Add(c);
		}
		randomArray = new Vector3[randCache];

		this.enabled = false;
	}
	public void Update() {
		if (numBolt == 0) return;
		if (lr.isVisible) {
			// update randomArray
			int j;
			for (j=0;j<randCache;j++) {
				randomArray[j] = Random.insideUnitSphere * radiate;
			}
			// draw bolts
			int x = 0;
			int i;
			// Vertex index x runs on across bolts, each taking flux+2 vertices; with numBolt 2 and
			// flux 3 that is vertices 0–4, then 5–9. End points are copied from bolts unchanged,
			// so only interior points move.
			for (i=0;i<numBolt;i++) {
				Array l1 = bolts[i] as Array;
				Array l2 = lastShots[i] as Array;
				lr.SetPosition(x,(Vector3)l1[0]);
				x++;
				int h;
				for (h=1;h<flux+1;h++) {
					// Each interior point is computed from its resting point and its previous
					// drawn point plus a random offset, with recoil passed as the weight.
					l2[h] = MathS.Vector3Lerp((Vector3)l1[h],((Vector3)l2[h] + randomArray[x % randCache]),recoil);
					lr.SetPosition(x,(Vector3)l2[h]);
					x++;
				}
				lr.SetPosition(x,(Vector3)l1[flux+1]);
				x++;
			}
		}
		// Once objectTimeMax seconds have passed after a TargetObject call, the bolts are rebuilt
		// in their normal random shape.
		if (objectTarget && Time.timeSinceLevelLoad - objectTargetTime > objectTimeMax) {
			objectTarget = false;
			SyncLightning();
		}
	}
	public void SetBolts(int b) {
		numBolt = Mathf.Clamp(b,1,10);
	}
	public void SyncLightning() {
		bool onCore = true;
		Vector3 core0;
		Vector3 core1;
		Vector2 core0xy;
		Vector2 core1xy;
		int i;
		int j;
		for (i=0;i<numBolt;i++) {
			((Array)bolts[i]).Clear();
			((Array)lastShots[i]).Clear();
			// Bolts alternate direction: even ones run from a circle of radius coreW at height
			// coreH to a circle spread times wider at coreB, and odd ones run the reverse way.
			if (onCore) {
				core0xy = Random.insideUnitCircle * coreW;
				core1xy = Random.insideUnitCircle * coreW * spread;
				core0 = new Vector3(core0xy.x, coreH, core0xy.y);
				core1 = new Vector3(core1xy.x, coreB, core1xy.y);
			} else {
				core0xy = Random.insideUnitCircle * coreW * spread;
				core1xy = Random.insideUnitCircle * coreW;
				core0 = new Vector3(core0xy.x, coreB, core0xy.y);
				core1 = new Vector3(core1xy.x, coreH, core1xy.y);
			}
			((Array)bolts[i]).Add(core0);
			((Array)lastShots[i]).Add(core0);
			for (j=0;j<flux;j++) {
				// Interior points are spaced evenly between the ends; with flux 3 they sit at 1/4,
				// 2/4 and 3/4.
				Vector3 bolt = MathS.Vector3Lerp(core0,core1,(j+1)/(flux+1f));
				((Array)bolts[i]).Add(bolt);
				((Array)lastShots[i]).Add(bolt);
			}
			((Array)bolts[i]).Add(core1);
			((Array)lastShots[i]).Add(core1);
			onCore = !onCore;
		}
		//build line renderer
		int x = 0;
		for (i=0;i<numBolt;i++) {
			Array l1 = bolts[i] as Array;
			Array l2 = lastShots[i] as Array;
			lr.SetVertexCount(x+1);
			lr.SetPosition(x,(Vector3)l1[0]);
			x++;
			for (j=1;j<flux+1;j++) {
				Vector3 bolt = (Vector3)l2[j];
				lr.SetVertexCount(x+1);
				lr.SetPosition(x,bolt);
				x++;
			}
			lr.SetVertexCount(x+1);
			lr.SetPosition(x,(Vector3)l1[flux+1]);
			x++;
		}
	}
	public void SetStatic(int b, int f, float r) {
		numBolt = Mathf.Clamp(b,1,10);
		flux = Mathf.Clamp(f,0,5);
		radiate = Mathf.Clamp(r,0f,.2f);
		SyncLightning();
	}
	public void Lightning(bool on) {
		SyncLightning();
		this.enabled = on;
		lr.enabled = on;
	}
	public void TargetObject(GameObject obj) {
		objectTarget = true;
		objectTargetTime = Time.timeSinceLevelLoad;
		bool onCore = true;
		Vector3 core0;
		Vector3 core1;
		int i;
		int j;
		for (i=0;i<numBolt;i++) {
			((Array)bolts[i]).Clear();
			((Array)lastShots[i]).Clear();
			if (onCore) {
				Vector2 core0xy = Random.insideUnitCircle * coreW;
				core0 = new Vector3(core0xy.x, coreH, core0xy.y);
				// The target's world position is converted into local space to match the
				// renderer's points, and bolts alternate between ending and starting there.
				core1 = transform.InverseTransformPoint(obj.transform.position);
			} else {
				Vector2 core1xy = Random.insideUnitCircle * coreW;
				core1 = new Vector3(core1xy.x, coreH, core1xy.y);
				core0 = transform.InverseTransformPoint(obj.transform.position);
			}
			((Array)bolts[i]).Add(core0);
			((Array)lastShots[i]).Add(core0);
			for (j=0;j<flux;j++) {
				Vector3 bolt = MathS.Vector3Lerp(core0,core1,(j+1)/(flux+1f));
				((Array)bolts[i]).Add(bolt);
				((Array)lastShots[i]).Add(bolt);
			}
			((Array)bolts[i]).Add(core1);
			((Array)lastShots[i]).Add(core1);
			onCore = !onCore;
		}
		//build line renderer
		lr.SetVertexCount((flux+2) * numBolt);
	}
}
