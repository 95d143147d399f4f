/*
 * Moves a projectile toward the Critter given to Fire, carrying a trail child created in Start.
 * Each physics step it advances speed times deltaTime toward the target. If the target is gone or
 * no longer valid, it spawns the fail object and destroys itself; on arrival, hit attaches the
 * burst to the target and applies the damage.
 */
using UnityEngine;

[System.Serializable]
public class PingBurst : MonoBehaviour {
	private Critter target;
	private float speed = 5;
	public GameObject burst;
	public GameObject fail;
	public GameObject trail;
	public Damage dmg;
	public GameState game;

	public void Awake() {
	}

	public void Start() {
		Transform t = ((GameObject)Instantiate(trail,transform.position,Quaternion.identity)).transform;
		t.parent = transform;
	}

	public void Fire(Critter targ, Damage d) {
		target = targ;
		dmg = d;
	}

	public void FixedUpdate() {
		// While paused it waits, except that at game over it fails and removes itself.
		if (GameState.paused) {
			if (GameState.gameOver) {
				Instantiate(fail,transform.position,Quaternion.identity);
				Destroy(gameObject);
			}
			return;
		}
		if (!target || !target.GetComponent<Critter>().ValidTarget()) {
			Instantiate(fail,transform.position,Quaternion.identity);
			Destroy(gameObject);
			return;
		}
		Vector3 inc = Vector3.Normalize(target.transform.position - transform.position) * speed * Time.deltaTime;
		// If the step would reach or pass the target, it snaps onto the target instead of
		// overshooting.
		if (inc.magnitude < Vector3.Distance(target.transform.position, transform.position)) {
			transform.position += inc;
		}
		else {
			transform.position = target.transform.position;
			hit();
		}
	}
	
	public void hit() {
		GameObject b = (GameObject)Instantiate(burst,transform.position,Quaternion.identity);
		b.transform.parent = target.transform;
		b.transform.localPosition = new Vector3(0,0,.25f);
		// score points
		if (target.TakeDamage(dmg) < 0 && ScriptDepot.achMon) ScriptDepot.achMon.AllsFair(); // got a kill!
		Destroy(gameObject);
	}
}
