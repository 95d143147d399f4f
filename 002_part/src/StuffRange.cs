/*
 * Keeps the critters inside a Stuff's range in an ArrayList and answers targeting queries about
 * them. Each critter is added at most once. Removing a critter drops every copy of it and, if it
 * was the active target, calls CritterLeft on the assigned Stuff.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class StuffRange : MonoBehaviour {

protected ArrayList crittersInRange = new ArrayList();
private Stuff stuff;
private Critter activeCritter;

public virtual void Awake () {
this.tag = "StuffRange";
}

public virtual void AssignStuff (Stuff s) {
stuff = s;
}

public virtual void AddCritterToWatchList (Critter c) {
// Duplicate adds are ignored.
if (crittersInRange.Contains(c)) return;
crittersInRange.Add(c);
}

public virtual void RemoveCritterFromWatchList (Critter c) {
while (crittersInRange.Contains(c)) crittersInRange.Remove(c);
if (c == activeCritter && stuff) stuff.CritterLeft();
}

public virtual void SetActiveCritter (Critter c) {
activeCritter = c;
}

public virtual bool CritterInRange (Critter c) {
if (c && crittersInRange.Contains(c) && c.ValidTarget()) return true;
return false;
}

public virtual bool CrittersInRange () {
for (var i = crittersInRange.Count-1; i > -1; i--) {
// The scan runs backward so that RemoveAt does not skip entries, and it stops at the first valid
// target, leaving lower indices unpurged.
if ((Critter)crittersInRange[i] == null) crittersInRange.RemoveAt(i);
else if (((Critter)crittersInRange[i]).IsDead()) crittersInRange.RemoveAt(i);
else if (((Critter)crittersInRange[i]).ValidTarget()) return true;
}
return false;
}

public virtual Critter GetAnyCritter () {
// The integer Random.Range excludes its maximum, so the pick is any index from 0 to Count-1, and
// no purge happens here.
return crittersInRange[Random.Range(0, crittersInRange.Count)] as Critter;
}

public virtual ArrayList GetCritters () {
return crittersInRange;
}


}
