// The start: the program prefabs a level offers through its ActionManager, one for each ProgramType,
// with the fields each program's file reads (its models a level, range, info window, and its own shot,
// beam, strike, snippet, ring, bolt, wave and dashboard prefabs), all blank placeholder art; and a
// scenery set of them for the lobby's Quick Reference.
using System.Collections.Generic;
using UnityEngine;

public static class ProgramPrefabs
{
    static Stuff[] made;

    // Each prefab's levels and range while it is being built.
    static readonly Dictionary<GameObject, StuffModel[]> levels = new Dictionary<GameObject, StuffModel[]>();
    static readonly Dictionary<GameObject, StuffRange> ranges = new Dictionary<GameObject, StuffRange>();

    /// <summary>
    /// The twelve program prefabs in ProgramType order (Ping, Mult, Comp, Pyr, Sudo, Honey, Scan, Code,
    /// Cap, Wal, Ram, Pro), for ActionManager.programs. Prefabs outlive level loads, so they are made
    /// once and made again only after Host.Reset destroyed them.
    /// </summary>
    public static Stuff[] Make()
    {
        if (made != null && System.Array.TrueForAll(made, s => s)) return made;
        return made = Build(false);
    }

    /// <summary>The twelve made afresh; scenery ones (the lobby's Quick Reference shows them) never join a level's RAM.</summary>
    public static Stuff[] Build(bool scenery)
    {
        var info = Scenes.Prefab<StuffStatusInfo>("Stuff Info Window");
        info.statusPanel = Art.Tex("Status Panel");
        info.upgradePanel = Art.Tex("Upgrade Panel");
        var a = new Stuff[] { Ping(), Mult(), Comp(), Pyr(), Sudo(), Honey(), Scan(), Code(), Cap(), Wal(), Ram(), Pro() };
        foreach (Stuff s in a)
        {
            s.stuffInfoWindow = info;
            s.scenery = scenery;
        }
        levels.Clear();
        ranges.Clear();
        return a;
    }

    // ---------- the programs ----------

    static Stuff Ping()
    {
        var go = Body("Ping Cannon", out var models, range: true);
        Levels(go, ram: 1, cost: new float[] { 10, 15, 20, 30, 40 }, sell: new float[] { 5, 12, 22, 37, 57 },
            cooldown: new[] { 1f, 0.9f, 0.8f, 0.7f, 0.6f }, damage: new float[] { 4, 7, 11, 16, 22 },
            range: new[] { 3.5f, 3.75f, 4f, 4.25f, 4.5f });
        Each(go, (m, i) => { m.specialEffect = DamageType.STUN; m.specialEffectChance = 0.1f * i; m.specialEffectDuration = 0.5f + 0.25f * i; });
        var s = go.AddComponent<PingCannon>();
        Fill(s, "Ping Cannon", models, Variable("Ping Cannon", 5));
        var shot = Scenes.Prefab<PingBurst>("Ping Shot");
        shot.burst = Host.Prefab("Ping Burst");
        shot.fail = Host.Prefab("Ping Fail");
        shot.trail = Host.Prefab("Ping Trail");
        s.pingShot = shot;
        return s;
    }

    static Stuff Mult()
    {
        var go = Body("Multiplexer", out var models, range: true);
        Levels(go, ram: 1, cost: new float[] { 20, 20, 25, 30, 40 }, sell: new float[] { 10, 20, 32, 47, 67 },
            cooldown: new[] { 0.5f, 0.5f, 0.5f, 0.5f, 0.5f }, damage: new[] { 2f, 2.5f, 3f, 3.5f, 4f },
            range: new[] { 3f, 3.25f, 3.5f, 3.75f, 4f });
        Each(go, (m, i) => m.extraInt = i + 1); // the number of barrels firing, one more a level
        var s = go.AddComponent<Multiplexer>();
        Fill(s, "Multiplexer", models, null);
        var laser = Scenes.Prefab<CornerLaser>("Corner Laser");
        laser.lazMat = Art.Mat("Laser");
        s.laser = laser;
        return s;
    }

    static Stuff Comp()
    {
        var go = Body("Compressor", out var models, range: true);
        Levels(go, ram: 1, cost: new float[] { 35, 30, 40, 50, 60 }, sell: new float[] { 17, 32, 52, 77, 107 },
            cooldown: new[] { 10f, 10f, 10f, 10f, 10f }, damage: new float[] { 60, 100, 160, 230, 320 },
            range: new[] { 3f, 3.25f, 3.5f, 3.75f, 4f });
        var s = go.AddComponent<Compressor>();
        Fill(s, "Compressor", models, Variable("Compressor", 5));
        var ring = Host.Prefab("Compressor Ring");
        ring.AddComponent<ParticleEmitter>();
        s.ringSpawner = ring.AddComponent<ParticleRing>();
        return s;
    }

    static Stuff Pyr()
    {
        var go = Body("Pyramid Node", out var models, range: true);
        Levels(go, ram: 1, cost: new float[] { 30, 25, 35, 45, 55 }, sell: new float[] { 15, 27, 45, 67, 95 },
            cooldown: new[] { 3f, 2.75f, 2.5f, 2.25f, 2f }, damage: new float[] { 8, 12, 18, 26, 36 },
            range: new[] { 4f, 4.25f, 4.5f, 4.75f, 5f });
        Each(go, (m, i) => m.extraFloat = 0.75f + 0.125f * i); // the strike's blast radius
        var s = go.AddComponent<PyramidNode>();
        Fill(s, "Pyramid Node", models, null);
        var strike = Host.Prefab("Pyramid Strike");
        strike.AddComponent<SphereCollider>().isTrigger = true;
        strike.AddComponent<ParticleEmitter>();
        strike.AddComponent<ParticleAnimator>();
        strike.AddComponent<ParticleRenderer>().sharedMaterial = Art.Mat("Pyramid Strike");
        var ps = strike.AddComponent<PyramidStrike>();
        ps.pyramidExplosion = Host.Prefab("Pyramid Explosion");
        s.pyramidStrike = ps;
        return s;
    }

    static Stuff Sudo()
    {
        var go = Body("Sudo Kill Command", out var models, range: true);
        Levels(go, ram: 1, cost: new float[] { 40, 35, 45, 55, 65 }, sell: new float[] { 22, 40, 62, 90, 122 },
            cooldown: new[] { 6f, 5.5f, 5f, 4.5f, 4f }, damage: new float[] { 0, 0, 0, 0, 0 },
            range: new[] { 4f, 4f, 4.25f, 4.25f, 4.5f });
        var beam = Art.Model("Beam", go.transform).gameObject;
        beam.transform.localScale = new Vector3(0.1f, 2, 0.1f);
        var s = go.AddComponent<SudoKill>();
        Fill(s, "Sudo Kill Command", models, null);
        s.beam = beam;
        return s;
    }

    static Stuff Honey()
    {
        var go = Host.Prefab("Honey Pot");
        var main = Art.Model("Pot", go.transform).gameObject;
        var decoy = Art.Model("Decoy", go.transform).gameObject;
        decoy.transform.localPosition = new Vector3(0, 0.75f, 0);
        var cage = Art.Model("Cage", go.transform).gameObject;
        Levels(go, ram: 1, cost: new float[] { 25 }, sell: new float[] { 12 }, cooldown: new[] { 1f },
            damage: new float[] { 30 }, range: new[] { 1f });
        var s = go.AddComponent<HoneyPot>();
        s.mainModel = main;
        s.decoy = decoy;
        s.cage = cage;
        Fill(s, "Honey Pot", new[] { main, decoy, cage }, null);
        s.modelWhole = main;
        return s;
    }

    static Stuff Scan()
    {
        var go = Body("Scan Bomb", out var models, range: true);
        Levels(go, ram: 1, cost: new float[] { 15, 10, 15, 20, 25 }, sell: new float[] { 7, 12, 20, 30, 42 },
            cooldown: new[] { 1f, 1f, 1f, 1f, 1f }, damage: new float[] { 5, 8, 12, 16, 20 },
            range: new[] { 3f, 3.5f, 4f, 4.5f, 5f });
        Each(go, (m, i) => { m.specialEffect = DamageType.STUN; m.specialEffectDuration = 2 + 0.5f * i; });
        var s = go.AddComponent<ScanBomb>();
        Fill(s, "Scan Bomb", models, Variable("Scan Bomb", 5));
        s.shockwave = Host.Prefab("Scan Shockwave");
        s.shockwave.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = "Scan Shockwave" };
        s.shockwave.AddComponent<MeshRenderer>().sharedMaterial = Art.Mat("Scan Shockwave");
        s.explosion = Host.Prefab("Scan Explosion");
        return s;
    }

    static Stuff Code()
    {
        var go = Body("Code Injector", out var models, range: false);
        Levels(go, ram: 1, cost: new float[] { 20, 20, 25, 30, 40 }, sell: new float[] { 10, 20, 32, 47, 67 },
            cooldown: new[] { 4f, 3.5f, 3f, 2.5f, 2f }, damage: new float[] { 0, 0, 0, 0, 0 },
            range: new[] { 1f, 1f, 1f, 1f, 1f });
        // Snippets in stock, poison dealt over the effect's seconds, and the share of speed the slow takes.
        Each(go, (m, i) => { m.extraInt = i + 1; m.pierceDamage = 10 + 7.5f * i; m.specialEffectDuration = 3 + 0.5f * i; m.extraFloat = 0.3f + 0.05f * i; m.specialEffect = DamageType.SLOW; });
        var s = go.AddComponent<CodeInjector>();
        Fill(s, "Code Injector", models, Variable("Code Injector", 5));
        var bomb = Host.Prefab("Code Snippet");
        bomb.transform.localScale = new Vector3(0.15f, 0.15f, 0.15f);
        bomb.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = "Code Snippet" };
        bomb.AddComponent<MeshRenderer>().sharedMaterial = Art.Mat("Code Snippet");
        s.codeBomb = bomb.AddComponent<CodeBomb>();
        return s;
    }

    static Stuff Cap()
    {
        var go = Body("Capacitor", out var models, range: false);
        var bolt = new GameObject("Lightning");
        bolt.transform.parent = go.transform;
        Levels(go, ram: 1, cost: new float[] { 15, 15, 20, 25, 35 }, sell: new float[] { 7, 15, 25, 37, 55 },
            cooldown: new[] { 4f, 3.5f, 3f, 2.5f, 2f }, damage: new float[] { 30, 45, 65, 90, 120 },
            range: new[] { 1f, 1f, 1f, 1f, 1f });
        var s = go.AddComponent<Capacitor>();
        Fill(s, "Capacitor", models, null);
        var l = bolt.AddComponent<LightningEffect>();
        l.lMat = Art.Mat("Lightning");
        l.flux = 3;
        l.radiate = 0.05f;
        s.lightning = l;
        return s;
    }

    static Stuff Wal()
    {
        var go = Body("Wall", out var models, range: false);
        // A wall takes no program slot.
        Levels(go, ram: 0, cost: new float[] { 2 }, sell: new float[] { 1 }, cooldown: new[] { 1f },
            damage: new float[] { 0 }, range: new[] { 1f });
        var s = go.AddComponent<Wall>();
        Fill(s, "Wall", models, null);
        return s;
    }

    static Stuff Ram()
    {
        var go = Body("RAM Upgrade", out var models, range: false);
        // It takes no slot itself: each level adds two (RAMSystem.MaxRAM).
        Levels(go, ram: 0, cost: new float[] { 40, 40, 50, 60, 70 }, sell: new float[] { 20, 40, 65, 95, 130 },
            cooldown: new[] { 1f, 1f, 1f, 1f, 1f }, damage: new float[] { 0, 0, 0, 0, 0 },
            range: new[] { 1f, 1f, 1f, 1f, 1f });
        var s = go.AddComponent<RAMUpgrade>();
        Fill(s, "RAM Upgrade", models, Variable("RAM Upgrade", 5));
        s.staticMat = true;
        return s;
    }

    static Stuff Pro()
    {
        var go = Body("Process Monitor", out var models, range: false);
        Levels(go, ram: 1, cost: new float[] { 20, 20, 30 }, sell: new float[] { 10, 20, 35 },
            cooldown: new[] { 1f, 1f, 1f }, damage: new float[] { 0, 0, 0 }, range: new[] { 1f, 1f, 1f });
        var s = go.AddComponent<ProcessMonitor>();
        Fill(s, "Process Monitor", models, Variable("Process Monitor", 3));
        s.procMat = true;
        var dash = Scenes.Prefab<ProcMonInfo>("Process Monitor Dashboard");
        dash.statusPanel = Art.Tex("Process Monitor Panel");
        dash.bossFlag = Art.Tex("Boss Flag");
        dash.popSplat = Art.Tex("Population Splat");
        // One splat for each of the eight ways three coming waves may hold a virus type (ProcMonInfo).
        dash.previewSplats = Art.Texs("Wave Preview", 8);
        s.procDashPref = dash;
        return s;
    }

    // ---------- shared parts ----------

    /// <summary>The prefab's object with its model (also the build ghost) and, for ranged programs, its range.</summary>
    static GameObject Body(string name, out GameObject[] models, bool range)
    {
        var go = Host.Prefab(name);
        models = new[] { Art.Model(name + " Model", go.transform).gameObject };
        ranges[go] = null;
        if (range)
        {
            var r = new GameObject(name + " Range");
            r.transform.parent = go.transform;
            r.AddComponent<SphereCollider>().isTrigger = true;
            ranges[go] = r.AddComponent<StuffRange>();
        }
        return go;
    }

    /// <summary>One StuffModel a level, each on its own child (Stuff.ClearModels destroys their objects).</summary>
    static StuffModel[] Levels(GameObject go, float ram, float[] cost, float[] sell, float[] cooldown, float[] damage, float[] range)
    {
        var a = new StuffModel[cost.Length];
        for (int i = 0; i < cost.Length; i++)
        {
            var child = new GameObject("Level " + (i + 1));
            child.transform.parent = go.transform;
            var m = child.AddComponent<StuffModel>();
            m.level = i;
            m.versNumber = "v " + (i + 1) + ".0";
            m.codeName = go.name + " " + (i + 1);
            m.cost = cost[i];
            m.sell = sell[i];
            m.ramFP = ram;
            m.buildTime = 2;
            m.sellTime = 1.5f;
            m.cooldown = cooldown[i];
            m.basicDamage = damage[i];
            m.rangeScale = new Vector3(range[i], range[i], range[i]);
            // The meshes the model takes on when upgraded past this level (Stuff.UpgradeModel).
            m.newModelComponents = new[] { new Mesh { name = go.name + " Level " + (i + 2) } };
            a[i] = m;
        }
        levels[go] = a;
        return a;
    }

    static void Each(GameObject go, System.Action<StuffModel, int> set)
    {
        foreach (StuffModel m in levels[go]) set(m, m.level);
    }

    static void Fill(Stuff s, string name, GameObject[] models, UpgradeModel[] variable)
    {
        s.modelName = name;
        s.modelWhole = models[0];
        s.modelComponents = models;
        s.previewTx = Art.Tex(name + " Icon");
        s.descText = name;
        s.stuffModels = levels[s.gameObject];
        // The dashboard shows a build action's numbers from the prefab's model.
        s.currentModel = s.stuffModels[0];
        s.myRange = ranges.TryGetValue(s.gameObject, out var r) ? r : null;
        if (variable != null) s.upgradeModels = variable;
    }

    /// <summary>
    /// The models that replace each other level by level (Stuff.UpgradeVariableModel): a body and the
    /// moving part that the program turns or lifts (PingCannon's turret, Compressor's hammer).
    /// </summary>
    static UpgradeModel[] Variable(string name, int count)
    {
        var a = new UpgradeModel[count];
        for (int i = 0; i < count; i++)
        {
            var go = Host.Prefab(name + " Level " + (i + 1) + " Model");
            var body = Art.Model(name + " Body " + (i + 1), go.transform);
            var anim = new GameObject(name + " Moving Part " + (i + 1));
            anim.transform.parent = go.transform;
            var u = go.AddComponent<UpgradeModel>();
            u.model = body;
            u.animComp = anim.transform;
            a[i] = u;
        }
        return a;
    }
}
