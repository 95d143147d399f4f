/*
 * Decides whether a Stuff can be placed on a MapNode, and if so builds it and charges for it.
 * AttemptToBuild checks the node, the item, money and free RAM in that order, then asks the
 * monitor about the spot for blocking items. Its build flag chooses between a silent dry check and
 * a real build that shows an info message when it fails. The static helpers find the Foreman by
 * tag, or use GameState.G for selling and upgrading.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class Foreman : MonoBehaviour {
    
    private Info info;
    private bool hardcoreRAM = false;
    
    public virtual void Awake () {
        ScriptDepot.foreman = this;
    }
    
    public virtual void Start () {
        info = (GameObject.FindWithTag("Info").GetComponent(typeof(Info)) as Info);
    }
    
    public virtual bool ResourceCheck (Stuff something) {
        // Runs the same CanBuildThis, money and RAM tests as AttemptToBuild, but does not check
        // the node or the path.
        return ((something.CanBuildThis() && (something.GetBuildCost() <= ScriptDepot.gameState.GetMoney())) && (ScriptDepot.ram.FreeRAM() >= something.GetBuildRAM()));
    }
    
    public virtual bool AttemptToBuild (Stuff something, MapNode here, bool build, bool skipPQ) {
        
        if (!here.CanBuild()) {
            // Messages appear only on real builds; checks made with build false fail silently.
            if (build) info.StartCoroutine_Auto(info.InfoLoc());
            return false;
        }
        if (!something.CanBuildThis()) {
            string problem = something.BuildFailReason();
            if (build) info.StartCoroutine_Auto(info.InfoLoc());
            return false;
        }
        if (!(something.GetBuildCost() <= ScriptDepot.gameState.GetMoney())) {
            if (build) info.StartCoroutine_Auto(info.InfoCache());
            return false;
        }
        // While hardcoreRAM is true, too little free RAM does not stop the build.
        if ((!(ScriptDepot.ram.FreeRAM() >= something.GetBuildRAM())) && !hardcoreRAM) {
            if (build) info.StartCoroutine_Auto(info.InfoRAM());
            return false;
        }
        
        //block regular traps
        if (something.IsBlocking() && !skipPQ) {
            // skipPQ lets the caller skip the CoordinateQuery for blocking items.
            if (!ScriptDepot.monitor.CoordinateQuery(here)) {
                if (build) info.StartCoroutine_Auto(info.InfoLoc());
                return false;
            }
        }
        
        
        if (build) {
            // The item is built first, and then its cost is taken through GameState.Buy.
            StuffTransition.Build(something, here);
            ScriptDepot.gameState.Buy(something);
        }
        
        return true;
    }
    
    public static void SellStuff (Stuff s, MapNode m) {
        GameState.G.SellThis(s);
        m.SellStuff();
    }
    
    [Boo.Lang.DuckTypedAttribute()]
    public static object TryToBuild (Stuff s, MapNode m) {
        // Finds the Foreman through the "Foreman" tag on every call and returns the bool result
        // boxed.
        return (GameObject.FindWithTag("Foreman").GetComponent(typeof(Foreman)) as Foreman).AttemptToBuild(s, m as MapNode, true, false);
    }
    
    [Boo.Lang.DuckTypedAttribute()]
    public static object CheckBuild (Stuff s, MapNode m, bool skipPQ) {
        return (GameObject.FindWithTag("Foreman").GetComponent(typeof(Foreman)) as Foreman).AttemptToBuild(s, m as MapNode, false, skipPQ);
    }
    
    public static void TryToSell (Stuff s, MapNode m) {
        if (!s) return;
        if (s.CanSell()) StuffTransition.Sell(s, m);
    }
    
    public static bool CheckUpgrade (Stuff s, MapNode m) {
        if (!s) return false;
        if (!s.CanUpgrade()) return false;
        // A cost exactly equal to the current money still passes.
        if (!(s.GetUpgradeCost() <= GameState.G.GetMoney())) return false;
        
        return true;
    }
    
    public static void TryToUpgrade (Stuff s, MapNode m) {
        if (!s) return;
        
        if (!s.CanUpgrade()) {
            return;
        }
        
        if (!(s.GetUpgradeCost() <= GameState.G.GetMoney())) {
            return;
        }
        
        // Money is charged before the upgrade transition runs.
        GameState.G.Upgrade(s);
        StuffTransition.Upgrade(s, m);
        
    }
    
    public virtual void Main () {
    }
}
