/*
 * Animates a bomb through its life: it spins while spawning, bobs and circles once primed, and
 * after Attach parents itself to a Critter, eases into an orbit, applies its Damage, orbits for a
 * time taken from that damage, then fades, shrinks and destroys itself. SetDamage and SetCodeType
 * belong before Attach, since Attach triggers the stored damage and Orbit reads the mode. Each
 * coroutine starts the next, and the looping ones stop by watching state and attached.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CodeBomb:MonoBehaviour{

	private SnippetState state;
	private Snippet mode;

	public bool attached;

	private Damage dmg;
	
	private float orbOffset;

	private Critter target;

	public CodeBomb(){
		state = SnippetState.SPAWNING;
	}


	public void Attach(Critter c){
		target = c;
		attached = true;
		transform.parent = target.transform;
		// A random phase in [0,1) keeps bombs on one critter apart; at π rad/s an offset of 0.5
		// puts one a quarter turn ahead.
		orbOffset = Random.value;
		dmg.Trigger();
		StartCoroutine(OrbitApproach());
	}
	
	public IEnumerator OrbitApproach(){
		float t = 0f;
		float timer = 0.2f;
		Vector3 end = new Vector3(0,0,0);
		while(t<1){
			if(!GameState.paused){
				// t reaches 1 after 0.2 s; while paused t freezes but the lerp below still runs
				// with the last t.
				t += Time.deltaTime/timer;
				end.x = 0.5f*Mathf.Cos((Time.time + orbOffset) * Mathf.PI);
				end.y = 0.1f*Mathf.Sin((Time.time + orbOffset) * Mathf.PI);
				end.z = 0.5f*Mathf.Sin((Time.time + orbOffset) * Mathf.PI);
			}
			// Lerping from the current position with growing t closes in on the moving orbit point
			// and lands on it at t = 1.
			transform.localPosition = MathS.Vector3Lerp(transform.localPosition, end, t);
			yield return null;
		}
		StartCoroutine(Orbit());
	}
	
	public IEnumerator Orbit(){
		float t = 0;
		target.TakeDamage(dmg);

		float timer = 0f;
		// For other modes timer stays 0, so t becomes infinite on the first step and the orbit
		// lasts one frame.
		if(mode == Snippet.POISON)	timer = dmg.overTime.y;
		else if(mode == Snippet.SLOW) timer = dmg.slow.y;
		
		Vector3 pos = new Vector3();
		while(t<1){
			t += Time.deltaTime/timer;
			// Radius 0.5 in x/z at 1.5π rad/s gives one circuit every 4/3 s.
			pos.x = 0.5f*Mathf.Cos((Time.time + orbOffset) * Mathf.PI*1.5f);
			pos.y = 0.2f*Mathf.Sin((Time.time + orbOffset) * Mathf.PI*2.5f);
			pos.z = 0.5f*Mathf.Sin((Time.time + orbOffset) * Mathf.PI*1.5f);
			transform.localPosition = pos;
			yield return null;
		}
		StartCoroutine(Die());
	}
	
	public void Awake(){
		StartCoroutine(SpawnSpin());
	}
	
	public void SetDamage(Damage d){
		dmg = d;
	}
	
	public IEnumerator SpawnSpin(){
		while(state == SnippetState.SPAWNING){
			// Turns 25, 90 and 10 degrees per second until Prime sets PRIMED.
			transform.localRotation = transform.localRotation * Quaternion.Euler(25*Time.deltaTime,90*Time.deltaTime,10*Time.deltaTime);
			yield return null;
		}
	}
	
	public IEnumerator PrimeSpin(float orb){
		state = SnippetState.PRIMED;
		StartCoroutine(Waddle());
		while(state == SnippetState.PRIMED && !attached){
			transform.localRotation = transform.localRotation * Quaternion.Euler(125*Time.deltaTime,450*Time.deltaTime,50*Time.deltaTime);
			Vector3 p = transform.localPosition;
			p.x = 0.3f*Mathf.Sin((Time.time + orb) * 2*Mathf.PI);
			transform.localPosition = p;
			p = transform.localPosition;
			p.z = 0.3f*Mathf.Cos((Time.time + orb) * 2*Mathf.PI);
			transform.localPosition = p;
			yield return null;
		}
	}
	
	public IEnumerator Waddle(){
		float range = 0.05f;
		float t = 0;
		while(!attached){
			t+= 2*Time.deltaTime;
			Vector3 p = transform.localPosition;
			// t grows 2 per second, so the height swings 0.45 to 0.55 every π seconds.
			p.y = 0.5f+range*Mathf.Sin(t);
			transform.localPosition = p;
			yield return null;
		}
	}
	
	public IEnumerator Die(){
		StartCoroutine(DeadSpin());
		float t = 0;
		float timer = 1.0f;
		
		// Over one second the colour goes to dark grey and the scale to 0.01 before the object is
		// destroyed.
		Color start = renderer.material.color;
		Color end = new Color(0.3f,0.3f,0.3f);
		
		Vector3 startS = transform.localScale;
		Vector3 endS = new Vector3(0.01f,0.01f,0.01f);
		Vector3 pos = new Vector3();
		while(t<1){
			t += Time.deltaTime/timer;
			pos.x = 0.5f*Mathf.Cos((Time.time + orbOffset) * Mathf.PI);
			pos.y = 0.2f*Mathf.Sin((Time.time + orbOffset) * Mathf.PI);
			pos.z = 0.5f*Mathf.Sin((Time.time + orbOffset) * Mathf.PI);
			transform.localPosition = pos;
			renderer.material.color = MathS.ColorLerp(start, end, t);
			transform.localScale = MathS.Vector3Lerp(startS, endS, t);
			yield return null;
		}
		Destroy(gameObject);
	}
	
	public IEnumerator DeadSpin(){
		state = SnippetState.DEAD;
		// Nothing here moves state off DEAD, so this spin lasts until Destroy.
		while(state == SnippetState.DEAD){
			transform.localRotation = transform.localRotation * Quaternion.Euler(10*Time.deltaTime,20*Time.deltaTime,10*Time.deltaTime);
			yield return null;
		}
	}
	
	public void Prime(float orb){
		StartCoroutine(PrimeSpin(orb));
	}
	
	public void Update(){
		// A new random vertical texture offset each frame makes the surface flicker.
		renderer.material.mainTextureOffset = new Vector2 (0, Random.value);
	}
	
	public void SetCodeType(Snippet m){
		mode = m;
	}
	
	public void Main(){
	}
}
