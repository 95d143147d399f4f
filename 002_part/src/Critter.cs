using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// A virus. Spawned by an Entrance and prepared with its model and track, it walks node to node
/// along the track (MapNode.GetNextNode) to the DataCore, where it costs integrity. Programs hurt
/// it through TakeDamage; killed, it pays cache and points.
/// Types: Fast takes only its model's speed; Armor deflects its model's armor from every hit;
/// Regen restores its model's regen a second once undamaged for regenDelay seconds; Stealth
/// (Background) passes traps and Ping Cannons unseen (ignoreTraps) until a Scan Bomb reveals it;
/// Refurb loses one hit point a hit whatever the hit's size.
/// </summary>
[Serializable]
public class Critter : MonoBehaviour
{
	public CritterType cType;
	public CritterModel[] myCritterModels;
	/// <summary>Set for Background viruses: node traps are not sprung and Ping Cannons skip it.</summary>
	public bool ignoreTraps;

	private CritterModel model;
	private float hp;
	private float maxHP;
	private int track;
	private Color destColor;
	private float scoreMod = 1;
	private float speedMod = 1;
	// The node the critter counts as on (it changes halfway between two nodes) and the node whose
	// centre it is walking to.
	private MapNode currentNode;
	private MapNode toNode;
	private bool mobile = true;
	private bool validTarget = true;
	private bool dead;
	private bool healing = true;
	private bool effectPending;
	private float sinceHit;
	private float stunLeft;
	private float slowLeft;
	private float slowAmount;
	private float poisonLeft;
	private float poisonRate;
	private float poisonOwed;
	private ProgramType poisonSource;
	private Component[] rends;
	// Ranges and strikes whose trigger it is inside; they are told when it dies or escapes.
	private ArrayList watchers = new ArrayList();
	// Critters walk this far above the node's origin.
	private float hover = 0.5f;

	/// <summary>
	/// Places the critter on its entrance node and starts it on the track. A missing model falls
	/// back on the prefab's first one. scoreMod multiplies the points it pays (a hurried wave pays
	/// more, the endless spawns after a loss nothing). Each difficulty step from Normal (2) adds
	/// 12.5 % health, 2.5 % speed and 10 % points, each step down takes as much off.
	/// </summary>
	public virtual void Prep(CritterModel m, MapNode location, int track, Color col, ColorMode colors, bool moving, float scoreMod)
	{
		if (m == null && myCritterModels.Length > 0) m = myCritterModels[0];
		if (m == null) m = new CritterModel();
		model = m;
		int offset = ScriptDepot.gameState.diffValue - 2;
		maxHP = model.hp * (1 + 0.125f * offset);
		hp = maxHP;
		speedMod = 1 + 0.025f * offset;
		this.track = track;
		this.scoreMod = scoreMod * (1 + 0.1f * offset);
		gameObject.tag = "Critter";
		// Taken before any effect is parented to it, so recolouring leaves those alone.
		rends = GetComponentsInChildren(typeof(Renderer));
		if (cType == CritterType.Stealth) ignoreTraps = true;
		currentNode = location;
		toNode = location;
		location.AddCritter(this);
		transform.position = NodePoint(location);
		destColor = col;
		if (colors == ColorMode.TYPE) TypeColor();
		else DestColor();
		SetMobility(moving);
		if (ScriptDepot.ram)
		{
			ScriptDepot.ram.SubscribeCritter(this);
			ScriptDepot.ram.UpdateCues();
		}
	}

	public virtual void FixedUpdate()
	{
		if (dead || GameState.paused || !currentNode) return;
		float dt = Time.deltaTime;
		if (poisonLeft > 0)
		{
			// The last step deals all that is still owed, so the whole total is dealt.
			float step = poisonLeft > dt ? poisonRate * dt : poisonOwed;
			poisonLeft -= dt;
			poisonOwed -= step;
			// Poison is damage, not hits, so it does not wear down a Refurb virus.
			if (cType != CritterType.Refurb) Hurt(step, poisonSource, false);
			if (dead) return;
		}
		if (slowLeft > 0) slowLeft -= dt;
		sinceHit += dt;
		if (cType == CritterType.Regen && healing && hp < maxHP && sinceHit >= model.regenDelay)
			hp = Mathf.Min(maxHP, hp + model.regen * dt);
		if (stunLeft > 0)
		{
			stunLeft -= dt;
			return;
		}
		if (!mobile) return;
		float speed = model.speed * speedMod;
		if (slowLeft > 0) speed = speed * (1 - slowAmount);
		Walk(speed * dt);
	}

	/// <summary>
	/// Moves dist toward the centre of toNode. On a node's centre it takes the track's next node,
	/// or escapes if the node holds the exit. If the track changes while it is still on its node,
	/// it walks back to the centre and takes the new way.
	/// </summary>
	private void Walk(float dist)
	{
		if (toNode == currentNode && Vector3.Distance(transform.position, NodePoint(currentNode)) < 0.0001f)
		{
			if (currentNode.GetExit())
			{
				Escape();
				return;
			}
			MapNode next = currentNode.GetNextNode(track);
			// No way on: the critter waits on its node until the map opens again.
			if (!next) return;
			toNode = next;
		}
		else if (toNode != currentNode && currentNode.GetNextNode(track) != toNode)
		{
			toNode = currentNode;
		}
		Vector3 target = NodePoint(toNode);
		Vector3 way = target - transform.position;
		if (way.magnitude <= dist)
		{
			transform.position = target;
		}
		else
		{
			transform.position += Vector3.Normalize(way) * dist;
			transform.rotation = Quaternion.LookRotation(way, toNode.transform.up);
		}
		// Halfway: it leaves its node for the next one and springs the next one's trap.
		if (toNode != currentNode && Vector3.Distance(transform.position, target) < Vector3.Distance(transform.position, NodePoint(currentNode)))
		{
			currentNode.RemoveCritter(this);
			currentNode = toNode;
			currentNode.AddCritter(this);
			if (!ignoreTraps) currentNode.SpringTrap(this);
		}
	}

	private Vector3 NodePoint(MapNode n)
	{
		return n.transform.position + n.transform.up * hover;
	}

	/// <summary>
	/// Applies one attack: the stun, slow and poison it carries, then the hit itself. Returns the
	/// hit points left, rounded up (at least 1) while alive, -1 when this attack killed it and 0
	/// when it was already dead.
	/// </summary>
	public virtual int TakeDamage(Damage d)
	{
		if (dead) return 0;
		if (d.stunLength > 0) stunLeft = Mathf.Max(stunLeft, d.stunLength);
		if (d.slow.y > 0)
		{
			slowAmount = Mathf.Clamp(d.slow.x, 0, 1);
			slowLeft = d.slow.y;
			effectPending = false;
		}
		if (d.usePoison && d.overTime.y > 0)
		{
			// The total is spread evenly: 30 over 10 s is 3 a second.
			poisonRate = d.overTime.x / d.overTime.y;
			poisonLeft = d.overTime.y;
			poisonOwed = d.overTime.x;
			poisonSource = d.source;
			effectPending = false;
		}
		float dealt = d.damage;
		if (cType == CritterType.Refurb) dealt = 1;
		else if (cType == CritterType.Armor) dealt = Mathf.Max(0, dealt - model.armor);
		Hurt(dealt, d.source, true);
		if (dead) return -1;
		return Math.Max(1, (int)Math.Ceiling(hp));
	}

	private void Hurt(float amount, ProgramType source, bool show)
	{
		if (dead || amount <= 0) return;
		float taken = Mathf.Min(amount, hp);
		hp -= taken;
		sinceHit = 0;
		if (ScriptDepot.stats) ScriptDepot.stats.RecordDamage(taken, cType, source);
		// NumberBleed is not started in demo levels, so it shows nothing there.
		if (show && ScriptDepot.numberBleed && ScriptDepot.theInterface && !ScriptDepot.theInterface.demoMode)
			ScriptDepot.numberBleed.Bleed(transform.up, transform.position, taken);
		if (hp <= 0) Die(source);
	}

	/// <summary>Killed by source: pays the model's cache and points (times scoreMod) unless the game is over.</summary>
	private void Die(ProgramType source)
	{
		dead = true;
		if (!GameState.gameOver)
		{
			float points = model.pointReward * scoreMod;
			if (ScriptDepot.gameState)
			{
				ScriptDepot.gameState.CashReward(model.reward);
				ScriptDepot.gameState.ChangeScore(points);
			}
			if (ScriptDepot.stats)
			{
				ScriptDepot.stats.RecordKill(cType, source);
				ScriptDepot.stats.CashGain(model.reward, cType, source);
				ScriptDepot.stats.PointGain(points, cType, source);
			}
		}
		Leave();
	}

	/// <summary>Reached the DataCore: costs integrity (two for a boss) and is gone.</summary>
	private void Escape()
	{
		dead = true;
		if (ScriptDepot.gameState) ScriptDepot.gameState.CritterEscape(IsBoss());
		Leave();
	}

	private void Leave()
	{
		if (currentNode) currentNode.RemoveCritter(this);
		foreach (object w in watchers)
		{
			StuffRange r = w as StuffRange;
			if (r) r.RemoveCritterFromWatchList(this);
			PyramidStrike s = w as PyramidStrike;
			if (s) s.RemoveCritter(this);
		}
		watchers.Clear();
		if (ScriptDepot.ram)
		{
			ScriptDepot.ram.UnsubscribeCritter(this);
			ScriptDepot.ram.UpdateCues();
		}
		Destroy(gameObject);
	}

	/// <summary>Sudo Kill's termination: every hit point left, credited to Sudo Kill.</summary>
	public virtual void FullyKill()
	{
		if (dead) return;
		Hurt(hp, ProgramType.Sudo, true);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (dead) return;
		StuffRange r = (StuffRange)other.GetComponent(typeof(StuffRange));
		if (r)
		{
			r.AddCritterToWatchList(this);
			if (!watchers.Contains(r)) watchers.Add(r);
		}
		PyramidStrike s = (PyramidStrike)other.GetComponent(typeof(PyramidStrike));
		if (s && !watchers.Contains(s))
		{
			s.AddCritter(this);
			watchers.Add(s);
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (dead) return;
		StuffRange r = (StuffRange)other.GetComponent(typeof(StuffRange));
		if (r)
		{
			r.RemoveCritterFromWatchList(this);
			watchers.Remove(r);
		}
		PyramidStrike s = (PyramidStrike)other.GetComponent(typeof(PyramidStrike));
		if (s)
		{
			s.RemoveCritter(this);
			watchers.Remove(s);
		}
	}

	/// <summary>
	/// A Code Injector asks before using a snippet on it: a virus already carrying (or about to
	/// carry) a snippet's effect refuses.
	/// </summary>
	public virtual bool TakeEffect()
	{
		if (dead || Drugged()) return false;
		effectPending = true;
		return true;
	}

	/// <summary>Slowed or poisoned, or a snippet on its way.</summary>
	public virtual bool Drugged()
	{
		return effectPending || slowLeft > 0 || poisonLeft > 0;
	}

	public virtual bool ValidTarget()
	{
		return !dead && validTarget;
	}

	public virtual void SetValidTarget(bool on)
	{
		validTarget = on;
	}

	/// <summary>
	/// Stops or restarts its walk. Restarted, it leaves any program that held it (a Honey Pot
	/// parents it to itself) and walks on from where it is.
	/// </summary>
	public virtual void SetMobility(bool on)
	{
		mobile = on;
		if (on && transform.parent) transform.parent = null;
	}

	public virtual void SuspendHealing()
	{
		healing = false;
	}

	public virtual void ResumeHealing()
	{
		healing = true;
	}

	public virtual bool IsDead()
	{
		return dead;
	}

	public virtual bool IsBoss()
	{
		return model != null && model.boss;
	}

	public virtual float GetHP()
	{
		return hp;
	}

	/// <summary>Nodes left to the core on its track: the lower, the closer to the core.</summary>
	public virtual int GetThreat()
	{
		if (!currentNode) return 10000;
		return currentNode.GetProgress(track);
	}

	public virtual int GetTrack()
	{
		return track;
	}

	public virtual MapNode GetCurrentNode()
	{
		return currentNode;
	}

	/// <summary>Colours it by its type (Interface's colour mode TYPE).</summary>
	public virtual void TypeColor()
	{
		if (Monitor.vecColors != null) SetColor(Monitor.vecColors[(int)cType]);
	}

	/// <summary>Colours it by its track, the colour of its entrance and destination.</summary>
	public virtual void DestColor()
	{
		SetColor(destColor);
	}

	private void SetColor(Color c)
	{
		foreach (Component r in rends)
			if (r) ((Renderer)r).material.color = c;
	}

	public virtual void Main()
	{
	}
}
