/*
 * Works out, per colored track, how MapNodes route critters toward that track's exits, and answers
 * whether removing one node would cut a route off. Awake registers the component in
 * ScriptDepot.monitor and builds the track palette. It also sorts every MapNode-tagged object's
 * starting Entrance or Exit into per-track lists. Start colors those entrances and exits and runs
 * PushFind, a breadth-first flood from each track's exits that sets each node's next step.
 * MapChange only raises a flag, so any number of changes in one frame lead to a single PushFind in
 * LateUpdate.
 */
using UnityEngine;

#pragma warning disable

[System.Serializable]
public class Monitor : MonoBehaviour
{
	
	private float lastCrit;
	private float critLag = 2.0f;
	private Color[] tracks;
	public static Color[] vecColors;
	public bool trackTypeOverride;
	UnityScript.Lang.Array[] startPoints;
	UnityScript.Lang.Array[] entrances;
	UnityScript.Lang.Array[] exits;
	UnityScript.Lang.Array[] endPoints;
	/// <summary>
	/// Every valid MapNode collected in Awake; both floods reset and scan this list.
	/// </summary>
	private System.Collections.ArrayList mapNodes = new System.Collections.ArrayList();
	/// <summary>
	/// FIFO queue for PushFind: items are taken from index 0 and appended at the end, so nodes are
	/// visited in breadth-first order.
	/// </summary>
	private System.Collections.ArrayList nodesToProcess = new System.Collections.ArrayList();
	/// <summary>
	/// Nodes CoordinateQuery still has to reach: ImFull adds, ImOut removes, and any left after a
	/// flood make the query fail.
	/// </summary>
	private System.Collections.ArrayList PQmapNodes = new System.Collections.ArrayList();
	private System.Collections.ArrayList PQnodesToProcess = new System.Collections.ArrayList();
	/// <summary>
	/// One clamped track index per Exit found, so a track with more exits appears more often here.
	/// </summary>
	private UnityScript.Lang.Array exitWeightedTracks = new UnityScript.Lang.Array();
	private OrphanGrouper orphanNodes;
	private bool rebuild;

	public static Color[] strColors = new Color[]{new Color(0.4f, 0.6f, 0.8f), new Color(0.8f, 0.3f, 0.2f), new Color(0.4f, 0.6f, 0.4f)};
	public static int trackCount = 10;

	public virtual void Update()
	{
	}

	//for critter init color pick
	public virtual Color RandomTrackColor()
	{
		int n;
		if (exitWeightedTracks.length > 0)
			n = System.Convert.ToInt32(exitWeightedTracks[UnityEngine.Random.Range(0, exitWeightedTracks.length)]);
		else
			n = UnityEngine.Random.Range(0, tracks.Length);
		return tracks[n];
	}

	public virtual void Awake()
	{
		ScriptDepot.monitor = this;
		tracks = new Color[]{new Color(1, 0, 0), new Color(0, 1, 0), new Color(0, 0, 1), new Color(1, 1, 0), new Color(1, 0, 1), new Color(0, 1, 1), new Color(1, 0.5f, 0), new Color(0, 0.5f, 0.25f), new Color(0.5f, 0, 1), new Color(0.5f, 0.5f, 0.5f)};
		vecColors = new Color[]{new Color(1, 0, 0), new Color(0.45f, 0, 1), new Color(1, 0.5f, 0), new Color(0, 0.75f, 0), new Color(0.3f, 0.35f, 0.3f), new Color(0.4f, 0.3f, 0.05f)};
		startPoints = new UnityScript.Lang.Array[tracks.Length];
		endPoints = new UnityScript.Lang.Array[tracks.Length];
		entrances = new UnityScript.Lang.Array[tracks.Length];
		exits = new UnityScript.Lang.Array[tracks.Length];
		for (int i = 0; i < tracks.Length; i++)
		{
			startPoints[i] = new UnityScript.Lang.Array();
			endPoints[i] = new UnityScript.Lang.Array();
			entrances[i] = new UnityScript.Lang.Array();
			exits[i] = new UnityScript.Lang.Array();
		}
		System.Collections.ArrayList vecTracks;
		System.Collections.ArrayList tempTracks;
		int n;
		Color gc;

		// vecColors has 6 entries, so only tracks 0 to 5 are replaced; tracks 6 to 9 keep their
		// default colors.
		if (trackTypeOverride)
		{
			vecTracks = new System.Collections.ArrayList(vecColors);
			for (int i = 0; i < vecTracks.Count; i++)
			{
				tracks[i] = (Color)vecTracks[i];
			}
		}
		else
		{
			// Draws colors without replacement from a copy, so the palette is shuffled and each
			// color is still used exactly once.
			tempTracks = new System.Collections.ArrayList(tracks);
			for (int i = 0; i < tracks.Length; i++)
			{
				n = UnityEngine.Random.Range(0, tempTracks.Count);
				gc = (Color)tempTracks[n];
				tempTracks.RemoveAt(n);
				tracks[i] = gc;
			}
		}
		bool hasOrphans = false;
		orphanNodes = (OrphanGrouper)GameObject.Instantiate(Global.orphan);
		GameObject[] manObjects = GameObject.FindGameObjectsWithTag("MapNode");
		int c = 0;
		foreach (GameObject go in manObjects) {
			// Tagged objects lacking a MapNode are destroyed and counted rather than added, so the
			// lists only hold real nodes.
			if (go.GetComponent(typeof(MapNode)) == null) {
				GameObject.Destroy(go);
				c++;
			}
			else {
				MapNode mapNode = (MapNode)go.GetComponent(typeof(MapNode));
				mapNodes.Add(mapNode);
				Stuff stuff = mapNode.startingStuff;
				if (stuff)
				{
					Entrance entrance = (Entrance)stuff.GetComponent(typeof(Entrance));
					Exit exit = (Exit)stuff.GetComponent(typeof(Exit));
					// A Stuff carrying both components counts only as an entrance.
					if (entrance)
					{
						// Track numbers are clamped into the palette range, e.g. track 12 becomes
						// 9 and -1 becomes 0.
						startPoints[Mathf.Max(0, Mathf.Min(entrance.track, tracks.Length-1))].Add(mapNode);
						entrances[Mathf.Max(0, Mathf.Min(entrance.track, tracks.Length-1))].Add(entrance);
					}
					else if (exit)
					{
						endPoints[Mathf.Max(0, Mathf.Min(exit.track, tracks.Length-1))].Add(mapNode);
						exits[Mathf.Max(0, Mathf.Min(exit.track, tracks.Length-1))].Add(exit);
						exitWeightedTracks.Add(Mathf.Max(0, Mathf.Min(exit.track, tracks.Length-1)));
					}
				}
				// Orphaned nodes are reparented under the grouper; if none are found the grouper
				// is destroyed below.
				if (mapNode.IsOrphaned())
				{
					mapNode.transform.parent = orphanNodes.transform;
					hasOrphans = true;
				}
			}
		}
		if (!hasOrphans)
		{
			GameObject.Destroy(orphanNodes.gameObject);
		}
		if (c > 0)
		{
			Debug.Log("Cleaned up " + c + " bad MapNode-tagged headless objects...");
		}
	}

	public virtual void Start()
	{
		// Entrances and exits take the color of the palette slot their track was clamped to.
		for (int t = 0; t < tracks.Length; t++)
		{
			var cachedcolor = tracks[t];
			foreach (Entrance e in entrances[t])
			{
				e.SetColor(cachedcolor);
			}
			foreach (Exit e in exits[t])
			{
				e.SetColor(cachedcolor);
			}
		}
		PushFind();
	}
	
	//TOUCH/////
	public virtual void MapChange()
	{
		// Deferred so that several changes in one frame cost one rebuild.
		rebuild = true;
	}
	//TOUCH/////
	public virtual void LateUpdate()
	{
		if (rebuild)
		{
			PushFind();
			rebuild = false;
		}
	}
	//TOUCH/////
	public virtual void RAMalert(bool on)
	{
	}

	//TOUCH/////
	private void PushFind()
	{
		// Guards against a call before Awake has built the per-track lists.
		if (endPoints==null) {
			return;
		}
		for (int i = 0; i < tracks.Length; i++)
		{
			// Tracks without exits are skipped; later tracks are still rebuilt.
			if (endPoints[i].length == 0)
			{
				continue;
			}
			// Every node's push state for track i is cleared before the flood, so routes from an
			// earlier map are not kept.
			foreach (MapNode mn in mapNodes)
			{
				mn.PushReset(i);
			}
			nodesToProcess.Clear();
			// All exits of the track seed the queue at zero progress, so each node is routed
			// toward its nearest exit in steps.
			foreach (MapNode ep in endPoints[i])
			{
				ep.ZeroProgress(i);
				nodesToProcess.Add(ep);
				ep.PushCheck();
			}
			while (nodesToProcess.Count > 0)
			{
				MapNode nodeObject = (MapNode)nodesToProcess[0];
				nodesToProcess.RemoveAt(0);
				MapNode[] neighbors = nodeObject.GetNeighbors();
				foreach (MapNode potentialNode in neighbors)
				{
					// A neighbor is marked checked even when blocked, so it is looked at only
					// once; blocked nodes are never queued and do not pass the flood on.
					if (!potentialNode.PushChecked())
					{
						potentialNode.PushCheck();
						if (!potentialNode.Blocked())
						{
							nodesToProcess.Add(potentialNode);
							// The node points back to the one it was reached from, which is one
							// step closer to an exit.
							potentialNode.SetNextNode(nodeObject, i, true);
						}
					}
				}
			}
		}
	}

	//TOUCH/////
	public virtual void ImFull(MapNode me)
	{
		if (!PQmapNodes.Contains(me)) {
			PQmapNodes.Add(me);
		}
	}

	//TOUCH/////
	public virtual void ImOut(MapNode me)
	{
		// Loops until all copies are gone, so the node is removed even if it was added more than
		// once.
		while (PQmapNodes.Contains(me))
		{
			PQmapNodes.Remove(me);
		}
	}

	//TOUCH/////
	//this is the potential solution for the demand problem
	public virtual bool CoordinateQuery(MapNode forMe)
	{
		int t;
		int n;
		MapNode current = null;
		MapNode[] neighbor = null;
		// Returns true only if, for every track with exits, no unblocked critter node and no
		// entrance is cut off from the exits, and no exit is cut off from the entrances, once
		// forMe is treated as already visited. Asking about an exit node always gives false.
		if (forMe.endPoint)
			return false;
		for (t = 0; t < tracks.Length; t++)
		{
			//discard if there are no endpoints for track color
			if (endPoints[t].length == 0)
			{
				// Skips a track without exits and goes on checking later tracks.
				continue;
			}
			
			PQmapNodes.Clear();
			for (n = 0; n < mapNodes.Count; n++)
			{
				MapNode mapNode = (MapNode)mapNodes[n];
				mapNode.PQReset();
				// Unblocked nodes holding critters of track t must be reached by the flood from
				// the exits.
				if (Boo.Lang.Runtime.RuntimeServices.ToBool(mapNode.Critters(t)) && !mapNode.Blocked())
					ImFull(mapNode);
			}

			foreach (MapNode endpoint in endPoints[t])
			{
				endpoint.PQReset();
				endpoint.PQCheck();
			}
			foreach (MapNode startpoint in startPoints[t])
			{
				startpoint.PQReset();
			}
			// Marking forMe visited keeps the flood from passing through it; if forMe itself holds
			// critters of track t it is never removed, and the query returns false.
			forMe.PQCheck();//node prio queue checked off

			PQnodesToProcess.Clear();
			foreach (MapNode p in endPoints[t])
			{
				PQnodesToProcess.Add(p);
				ImOut(p);
			}
			foreach (MapNode s in startPoints[t])
			{
				ImFull(s);
			}
			while (PQnodesToProcess.Count > 0)
			{
				current = (MapNode)PQnodesToProcess[0];
				PQnodesToProcess.RemoveAt(0);
				neighbor = current.GetNeighbors();
				//find neighbors of neighbors//
				foreach (MapNode next in neighbor)
				{
					if (!next.PQChecked())
					{
						next.PQCheck();
						if (!next.Blocked())
						{
							PQnodesToProcess.Add(next);
							ImOut(next);
						}
					}
				}
			}
			// A critter node or entrance that was not reached means track t would be cut off.
			if (PQmapNodes.Count > 0)
				return false;
		}
		// Second pass reverses the direction: the flood starts at the entrances and every exit
		// must be reached.
		for(t = 0; t < tracks.Length; t++)
		{
			//discard if there are no endpoints for track color//
			if (endPoints[t].length == 0)
			{
				continue;
			}

			PQmapNodes.Clear();
			for (n = 0; n < mapNodes.Count; n++)
				((MapNode)mapNodes[n]).PQReset();

			foreach (MapNode startpoint in startPoints[t])
			{
				startpoint.PQReset();
				startpoint.PQCheck();
			}
			foreach (MapNode endpoint in endPoints[t])
			{
				endpoint.PQReset();
			}
			forMe.PQCheck();

			PQnodesToProcess.Clear();
			foreach (MapNode s in startPoints[t])
			{
				PQnodesToProcess.Add(s);
				ImOut(s);
			}
			foreach (MapNode p in endPoints[t])
			{
				ImFull(p);
			}
			while (PQnodesToProcess.Count > 0)
			{
				current = (MapNode)PQnodesToProcess[0];
				PQnodesToProcess.RemoveAt(0);
				neighbor = current.GetNeighbors();
				//find neighbors of neighbors//
				foreach (MapNode next in neighbor)
				{
					if (!next.PQChecked())
					{
						next.PQCheck();
						if (!next.Blocked())
						{
							PQnodesToProcess.Add(next);
							ImOut(next);
						}
					}
				}
			}
			if (PQmapNodes.Count > 0)
				return false;
		}

		return true;
	}
			
	//TOUCH/////
	public virtual void Main() {}
}
