/*
 * Grows code bombs one at a time around the injector, and hands the oldest finished bomb to a
 * valid critter that springs the trap. SpawnSnippet scales each bomb up over the model's cooldown
 * while it orbits. When a bomb is done, it moves from spawning to bombs. CheckForNewSpawn polls
 * and starts more spawns until the stock reaches the model's extraInt. The shared stat field marks
 * whether a spawn is in progress, so only one bomb grows at a time, and Inject starts a
 * replacement after each use.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CodeInjector : Stuff
{
    public CodeBomb codeBomb;
    /// <summary>
    /// Finished, primed bombs in creation order; Inject always takes index 0, the oldest.
    /// </summary>
    private ArrayList bombs = new ArrayList();
    /// <summary>
    /// Bombs still growing; they count together with bombs against extraInt.
    /// </summary>
    private ArrayList spawning = new ArrayList();

    private FireStatus stat = FireStatus.CHARGING;

    private Color slowColor = new Color(0.2f, 0.4f, 0.8f);
    private Color poisonColor = new Color(0.3f, 0.9f, 0.4f);
    private Color slowColorB = new Color(0.4f, 0.6f, 1);
    private Color poisonColorB = new Color(0.4f, 1, 0.6f);

    private Snippet mode = Snippet.POISON;

    private int curOrb = 0;


    public override void Awake() { base.Awake(); }

    public override void EstablishTintModelComponents()
    {

    }

    public override void ShowModel(bool s) { base.ShowModel(s); }

    public override void Start() { base.Start(); }

    public override void SpringTrap(Critter c)
    {
        // The sound plays whenever a bomb is stocked and the target is valid, even if TakeEffect
        // then refuses the bomb.
        if (bombs.Count > 0 && c.ValidTarget())
        {
            Inject(c);

            TriggerSound(FX.CODE);
        }
    }

    public override void StuffBuilt()
    {
        sType = ProgramType.Code;
        base.StuffBuilt(); 

        // The first bomb starts growing at once; the polling loop handles refills from then on.
        StartCoroutine(SpawnSnippet());
        StartCoroutine(CheckForNewSpawn());

        if (ScriptDepot.stats && !scenery) ScriptDepot.stats.ProgBuilt(sType);
    }

    public virtual IEnumerator SpawnSnippet()
    {

        // RELOADING stops a second spawn from starting while one is still growing.
        if ((bombs.Count + spawning.Count) <= currentModel.extraInt && stat != FireStatus.RELOADING)
        { 

            stat = FireStatus.RELOADING;

            float cur = 0;
            float max = currentModel.cooldown;

            CodeBomb g = (CodeBomb)GameObject.Instantiate(codeBomb);
            spawning.Add(g);

            g.SendMessage("SetCodeType", mode);

            g.transform.parent = transform;

            Vector3 tiny = new Vector3(0.01f, 0.01f, 0.01f);
            Vector3 stop = g.transform.localScale;

            int oY = 0;
            float eY = 0.5f;
            g.transform.localScale = tiny;

            g.transform.localPosition = new Vector3(0, 0, 0);

            Color wc = stuffTint;
            Color endCol = new Color();

            Damage d = new Damage();
            d.source = ProgramType.Code;
            d.SetDOTEffect(currentModel.pierceDamage, currentModel.specialEffectDuration);
            d.SetSlowEffect(currentModel.extraFloat, currentModel.specialEffectDuration);

            endCol = poisonColorB;

            g.SendMessage("SetDamage", d);

            // Each bomb gets an orbit phase a third of a turn past the previous one (0, 0.333,
            // 0.667, 1 and so on), so three bombs spread evenly and a phase of 1 lines up with 0.
            float yd = curOrb++ / 3f;

            while (cur < 1f)
            {


                if (!GameState.paused && status == StuffStatus.OPERATING)
                {

                    // Progress only advances while unpaused and operating; with a cooldown of 2,
                    // growth takes about two seconds of such time.
                    cur += Time.deltaTime / max;

                    g.transform.localScale = MathS.Vector3Lerp(tiny, stop, cur);

                    // Circles the injector once per second at a radius growing from 0 to 0.3,
                    // while rising from 0 to 0.5.
                    g.transform.localPosition = 
                        new Vector3(
                            Mathf.Sin((Time.time + yd) * Mathf.PI*2)*MathS.Lerp(0, 0.3f, cur), 
                            MathS.Lerp(oY, eY, cur), 
                            Mathf.Cos((Time.time + yd) * Mathf.PI*2) * MathS.Lerp(0, 0.3f, cur));

                    g.renderer.material.color = MathS.ColorLerp(wc, endCol, cur);
                }

                yield return null;
            }

            bombs.Add(g);
            spawning.Remove(g);

            g.SendMessage("Prime", yd);

            stat = FireStatus.CHARGED;
        }

    }

    public override string StuffInfoSpecial()
    {
        return "Slow: " + currentModel.specialEffectDuration.ToString("N1");
    }

    public virtual IEnumerator CheckForNewSpawn()
    {
        while (true)
        {

            // Polls about every 0.035 seconds; stat must be CHARGED, so no spawn is in progress,
            // and the total must be below extraInt.
            if (!GameState.paused && stat == FireStatus.CHARGED && status == StuffStatus.OPERATING && (bombs.Count + spawning.Count) < currentModel.extraInt)
            {
                StartCoroutine(SpawnSnippet());
            }

            yield return new WaitForSeconds(0.035f);
        }
    }

    public virtual void Update()
    {
        // A random vertical texture offset every frame makes the model's texture jump.
        curUpgradeModel.model.material.mainTextureOffset = new Vector2(0, UnityEngine.Random.value);
    }

    public virtual void Inject(Critter c)
    {
        if (c.TakeEffect())
        {
            // Relies on bombs being non-empty, which SpringTrap checks before calling.
            CodeBomb b = (CodeBomb)bombs[0];
            bombs.RemoveAt(0);

            b.SendMessage("Attach", c);

            StartCoroutine(SpawnSnippet());
        }
    }

    public override bool IsBlocking()
    {
        return false;
    }

    public override StuffType GetStuffType()
    {
        return StuffType.TRAP;
    }

    public override string GetTip()
    {
        return "•Injects code snippets into enemies\n•Code snippets slow and damages viruses.\n•Upgrade to generate and stockpile more powerful snippets.";
    }

    public override string GetHelpText()
    {
        return "Code Injectors automatically generate hostile snippets of code, which are injected into passing viruses. These counterviruses will slow their targets down while they're infected, and damage them to boot. Upgraded Code Injectors will stockpile more than one snippet at a time.\nLike other Firewalls, Code Injectors can't normally attack Background Viruses.";
    }

    public virtual void Main() { }

}
