/*
 * Spawns short-lived particles on a ParticleEmitter and animates them by hand each frame. Every
 * Bleed call appends one particle and a life entry of .75 seconds, so life[i] pairs with particle
 * i by index. Update ages each pair, moves and slows the particle, fades its alpha with the
 * remaining life, and removes both once life drops below zero.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NumberBleed : MonoBehaviour {
	private ArrayList life = new ArrayList();
	private ParticleRenderer rend;
	private ParticleEmitter emit;
	private Transform compTrans;
	public float en = 1.0f;
	private bool off;
	private float baseSize = .1f;

	public void Awake() {
		ScriptDepot.numberBleed = this;
		rend = GetComponent<ParticleRenderer>();
		emit = GetComponent<ParticleEmitter>();
		if (PlayerPrefs.GetInt("NoBleed") == 1) off = true;
	}
	public void SetBleed(bool to) {
		off = !to;
	}
	public void Start() {
		if (ScriptDepot.theInterface.demoMode) return;
		compTrans = ScriptDepot.theInterface.GetSelectMan().transform;
	}
	public void Bleed(Vector3 up, Vector3 here, float amt) {
		if (off) return;
		Bleed(up,here,amt,new Color(1f,.75f,.25f));
	}
	public void Bleed(Vector3 up, Vector3 here, float amt, Color col) {
		if (off) return;
		// Skipped when up's dot product with the up axis of the transform taken in Start is below
		// .25.
		if (Vector3.Dot(up,compTrans.up) < .25f) return;
		
		ArrayList particleList = new ArrayList(emit.particles);
		Particle p = new Particle();
		p.position = here;
		p.velocity = up;
		p.startEnergy = 1.0013021f;
		// Larger amounts give less energy and a larger size; amt 384 gives energy about .5 and
		// size .175, though Update replaces the size on the next frame.
		p.energy = 1.000651f - amt / 768f;
		p.size = baseSize + .15f * amt / 768f;
		p.color = col;
		particleList.Add(p);
		life.Add(.75f);
		emit.particles = (Particle[])particleList.ToArray(typeof(Particle));
	}

	public void Update() {
		ArrayList particleList = new ArrayList(emit.particles);
		float dT = Time.deltaTime;
		// Walks backwards so RemoveAt does not shift entries still to be visited.
		for (int i = particleList.Count-1; i>=0; i--) {
			if ((float)life[i] < 0) {
				particleList.RemoveAt(i);
				life.RemoveAt(i);
			}
			else {
				Particle p = (Particle)particleList[i];
				life[i] = (float)life[i] - dT;
				p.position += p.velocity * dT;
				p.velocity -= p.velocity * .1f * dT;
				p.size = .15f + .1f*((float)life[i]);
				Color col = p.color;
				col.a = (float)life[i];
				p.color = col;
				particleList[i] = p;
			}
		}
		emit.ClearParticles();
		emit.particles = (Particle[])particleList.ToArray(typeof(Particle));
	}
}
