using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class StuffTransition : MonoBehaviour
{
	public Stuff stuff;
	public MapNode loc;

	public TxType txType;
	public TxMode txMode = TxMode.IN;

	/// <summary>
	/// Progress per second for the phase timers, set so each phase runs from 0 to 1 and all phases
	/// together take the Stuff's reported time.
	/// </summary>
	private float rate;
	/// <summary>
	/// Copy of the Stuff built during a build, kept hidden until the grow phase finishes.
	/// </summary>
	private Stuff tmpStuff;

	private bool on;
	private float buildTimeIn;
	private float buildTimeOut = 1;
	private float sellTimeIn;
	private float sellTimeOut = 1;
	private float sellTimeNill = 1;
	private float upgradeTimeIn;
	private float upgradeTimeOut = 1;

	private Vector2 stuffScale;
	private float stuffHeight;
	private float stuffMiddle;

	public void Awake ()
	{	}

	public void BeginBuild ()
	{
		Align();

		transform.localPosition += new Vector3(0, stuffMiddle, 0);

		transform.localScale = new Vector3(0,0,0);

		// Two phases, so a build time of 4 gives a rate of 0.5 and each phase takes 2 seconds.
		rate = 2f / stuff.GetBuildTime();
		txType = TxType.BUILD;

		renderer.material.color = stuff.GetTint();

		var a = renderer.material.color;
		a.a = 1f;
		renderer.material.color = a;

		// The placeholder is registered with the node at once, before the animation ends.
		tmpStuff = Instantiate(stuff,loc.transform.position,loc.transform.rotation) as Stuff;
		tmpStuff.transform.parent = loc.transform;
		
		tmpStuff.SetLocation(loc);
		
		tmpStuff.ShowModel(false);
		
		loc.AddStuff(tmpStuff);
		loc.ChangeStuff(true);
		ScriptDepot.waveManager.ReadyThyself();
		if(!Global.mouse) tmpStuff.BeSelected(true);

		on = true;
	}


	public void BeginSell ()
	{
		Align();
			
		transform.localScale = new Vector3(1,0,1);

		// Three phases (rise, drop, spin away), so a sell time of 6 gives a rate of 0.5 and two
		// seconds per phase.
		rate = 3f / stuff.GetSellTime();
		txType = TxType.SELL;

		renderer.material.color = stuff.GetTint();

		var a = renderer.material.color;
		a.a = 1f;
		renderer.material.color = a;

		stuff.BeginSelling();

		on = true;
	}

	public void BeginUpgrade ()
	{
		Align();
		
		transform.localScale = new Vector3(1,0,1);
		
		// Two phases, so the whole upgrade takes as long as stuff.GetSellTime() reports.
		rate = 2f / stuff.GetSellTime();
		txType = TxType.UPGRADE;

		renderer.material.color = stuff.GetTint();

		var a = renderer.material.color;
		a.a = 1f;
		renderer.material.color = a;
		
		stuff.BeginUpgrade();

		on = true;
	}

	public void Update ()
	{
		// A new random texture offset every frame makes the surface flicker.
		renderer.material.mainTextureOffset = new Vector2(Random.value, Random.value);
	}


	#region transition
	public void FixedUpdate ()
	{
		if(GameState.paused) return;

		// Nothing advances until a Begin method has run, since those set the rate and Stuff links.
		if(!on)
			return;

		if(txType == TxType.BUILD)
			BuildStep();
		else if(txType == TxType.UPGRADE)
			UpgradeStep();
		else if(txType == TxType.SELL)
			SellStep();
	}

	public string PercentProgress ()
	{
		// Each phase contributes its share of the total, shown as a whole-number percent. A build
		// halfway through the shrink phase has In 1 and Out 0.5, giving (1 + 1 - 0.5) / 2 = 75%. A
		// sell with In 0, Out 1 and Nill 1 gives (0 + 2 - 1 - 1) / 3 = 0%.
		if(txType == TxType.BUILD)
			return ((buildTimeIn + 1  - buildTimeOut) / 2f).ToString("P0");
		else if(txType == TxType.UPGRADE)
			return ((upgradeTimeIn + 1 - upgradeTimeOut) / 2f).ToString("P0");
		else if(txType == TxType.SELL)
			return ((sellTimeIn + 2 - sellTimeOut - sellTimeNill) / 3f).ToString("P0");
		
		// Returned when no transition type has been set.
		return null;
	}

	public void BuildStep ()
	{
		if(txMode == TxMode.IN)
		{
			buildTimeIn += rate * Time.deltaTime;
			// Grows evenly from zero, with the height scaled to the Stuff's span.
			transform.localScale = new Vector3(buildTimeIn, buildTimeIn * stuffHeight, buildTimeIn);

			if(buildTimeIn > 1)
			{
				// Clamped so the progress readout never goes past the end of this phase.
				buildTimeIn = 1;
				txMode = TxMode.OUT;
				tmpStuff.ShowModel(true);
			}
		}
		else
		{
			buildTimeOut -= rate * Time.deltaTime;
			transform.localScale = new Vector3(1,buildTimeOut * stuffHeight,1);
			transform.localPosition = new Vector3(0, Mathf.Lerp(0, stuffMiddle, buildTimeOut), 0);

			if(buildTimeOut < 0)
			{
				// The placeholder is told it is finished before this object is destroyed.
				tmpStuff.StuffBuilt();
				Destroy(gameObject);
			}
		}
	}

	public void SellStep ()
	{
		if(txMode == TxMode.IN)
		{
			sellTimeIn += rate * Time.deltaTime;
			transform.localScale = new Vector3(1,sellTimeIn * stuffHeight,1);
			transform.localPosition = new Vector3(0, Mathf.Lerp(0, stuffMiddle, sellTimeIn), 0);

			if(sellTimeIn > 1)
			{
				stuff.ShowModel(false);
				txMode = TxMode.OUT;
			}
		}
		else if(txMode == TxMode.OUT)
		{
			sellTimeOut -= rate * Time.deltaTime;
			transform.localScale = new Vector3(1,sellTimeOut * stuffHeight,1);
			transform.localPosition = new Vector3(0, Mathf.Lerp(1, stuffMiddle, sellTimeOut), 0);

			if(sellTimeOut < 0)
			{
				txMode = TxMode.NILL;
			}
		}
		else if(txMode == TxMode.NILL)
		{
			sellTimeNill -= rate * Time.deltaTime;
			// Flattens to zero height and spins while shrinking in width before removal.
			transform.localScale = new Vector3(sellTimeNill, 0, sellTimeNill);
			transform.localRotation = Quaternion.Euler(sellTimeNill * 180, sellTimeNill * 90, (1 - sellTimeNill) * 120);

			if(sellTimeNill < 0)
			{
				// The Stuff is actually removed only after all three phases end.
				Foreman.SellStuff(stuff, loc);
				Destroy(gameObject);
			}
		}
	}

	public void UpgradeStep ()
	{
		if(txMode == TxMode.IN)
		{
			upgradeTimeIn += rate * Time.deltaTime;
			transform.localScale = new Vector3(1, upgradeTimeIn * stuffHeight, 1);
			transform.localPosition = new Vector3(0, Mathf.Lerp(0, stuffMiddle, upgradeTimeIn), 0);
			
			if(upgradeTimeIn > 1)
			{
				stuff.UpgradeModel();
				txMode = TxMode.OUT;
			}
		}
		else if(txMode == TxMode.OUT)
		{
			upgradeTimeOut -= rate * Time.deltaTime;
			transform.localScale = new Vector3(1,upgradeTimeOut * stuffHeight,1);
			transform.localPosition = new Vector3(0, Mathf.Lerp(0, stuffMiddle, upgradeTimeOut), 0);
			
			if(upgradeTimeOut < 0)
			{
				stuff.EndUpgrade();
				Destroy(gameObject);
			}
		}
	}

	#endregion


	public void Align ()
	{
		// The span comes from the Stuff's scale as (low, high). For example, (0.2, 1.0) gives a
		// height of 0.8 and a middle of 0.6.
		stuffScale = stuff.GetStuffScale();
		stuffHeight = stuffScale.y - stuffScale.x;
		stuffMiddle = (stuffScale.y + stuffScale.x) / 2;

		transform.parent = loc.transform;
		transform.localPosition = Vector3.zero;
		transform.localRotation = Quaternion.identity;
	}


#region usage
	public static void Build (Stuff something, MapNode here)
	{
		// The links and loc must be set before Begin runs, because Align reads both.
		StuffTransition transition = (StuffTransition)Instantiate(Global.tx);
		transition.stuff = something;
		transition.loc = here;
		
		something.transition = transition;
		
		transition.BeginBuild();
	}
	public static void Upgrade (Stuff something, MapNode here)
	{
		StuffTransition transition = (StuffTransition)Instantiate(Global.tx);
		transition.stuff = something;
		transition.loc = here;
		
		something.transition = transition;
		
		transition.BeginUpgrade();
	}
	public static void Sell (Stuff something, MapNode here)
	{
		StuffTransition transition = (StuffTransition)Instantiate(Global.tx);
		transition.stuff = something;
		transition.loc = here;
		
		something.transition = transition;
		
		transition.BeginSell();
	}
	#endregion
}
