/*
 * Represents one map tile that holds at most one Stuff, lists the critters standing on it, and
 * links to NodePath routes and neighbor nodes. Per-track next-node and progress arrays, sized in
 * Awake from Monitor.trackCount, are filled by SetNextNode and cleared by PushReset. The Xchecked
 * and PQchecked flags mark visited nodes. Building and selling go through AddStuff and
 * RemoveStuff, which notify ScriptDepot.monitor. Selection is mirrored into the Stuff and the dash
 * GUI.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class MapNode : UnityEngine.MonoBehaviour
{

	/// <summary>
	/// The one built object on this node, or null when empty; CanBuild, HasStuff and most queries
	/// branch on it.
	/// </summary>
	Stuff stuff;
	System.Collections.ArrayList critters;
	public bool endPoint;
	public MapNode[] neighbors;
	public bool isZNode;
	public NodePath[] paths;
	public Direction handedness = Direction.Right;
	/// <summary>
	/// Indexed by track number; both arrays are allocated in Awake, so per-track calls before then
	/// hit a null array.
	/// </summary>
	MapNode[] next;
	int[] threatProgress;
	bool Xchecked;
	bool filled;
	public bool buildEnabled = true;
	public bool startNode;
	public bool offLimits;
	bool PQchecked;
	bool test;
	public bool banned;
	public UnityEngine.GameObject orphanTile;
	public Stuff startingStuff;
	public UnityEngine.GameObject floorTop;
	public UnityEngine.GameObject floorBottom;
	public MouseScanner mouseScanner;
	bool selected;
	bool highlight;
	bool stuffChanged;

	public MapNode() {
		critters = new System.Collections.ArrayList();
	}
	
	public virtual void OnDrawGizmos() {
		if ( startNode)
			UnityEngine.Gizmos.DrawIcon( transform.position, "o.png");
	}
	
	/// <summary>
	/// Copies paths into a growable array and appends np only if no equal entry exists. It then
	/// replaces paths with a new built-in array, so holders of the old array do not see the change.
	/// </summary>
	public virtual void AddPath( NodePath np ) {
		// cast to an UnityScript.Lang.Array to do the adding easily
		UnityScript.Lang.Array pathList = new UnityScript.Lang.Array( paths );
		// check to see if this path already exists
		bool test = false;
		object listed;
		System.Collections.IEnumerator listed_enumerator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(pathList);
		while (listed_enumerator.MoveNext()) {
			listed = listed_enumerator.Current;
			if( Boo.Lang.Runtime.RuntimeServices.EqualityOperator( listed, np ) ) {
				test = true;
				break;
			}
		}
		// add it, then convert back to array
		if ( !test )
			pathList.Add( (object)np );
		paths = ( (NodePath[])pathList.ToBuiltin( typeof( NodePath ) ) );
	}
	
	/// <summary>
	/// Returns the first path that is not from; if every path equals from, or there are none, the
	/// result is null.
	/// </summary>
	public virtual NodePath GetTurnPath( NodePath from ) {
		foreach ( NodePath item in paths )
			// assumes only two paths, which is true for current build
			if ( item != from )
				return item;
		
		return null;// empty
	}
	
	public virtual int PathCount() {
		return paths.Length;
	}
	
	/// <summary>
	/// Indices at or past the end fall back to the first path, or null when there are none; a
	/// negative p still indexes and throws.
	/// </summary>
	public virtual NodePath GetPathNumber( int p ) {
		if ( p >= paths.Length )
			return GetAnyPath( );
		else
			return paths[ p ];	
	}
	
	/// <summary>
	/// An unlisted path also yields 0, the same as the first path.
	/// </summary>
	public virtual int GetPathNumber( NodePath p ) {
		for ( int i = 0; i < paths.Length; i++ )
			if ( paths[ i ] == p ) {
				return i;
			}
		return 0;
	}
	
	public virtual NodePath GetAnyPath() {
		if ( paths.Length > 0 )
			return paths[ 0 ];
		else
			return null;
	}
	
	/// <summary>
	/// When the turn matches this node's handedness the facing is kept; otherwise Forward becomes
	/// Backward and any other value becomes Forward.
	/// </summary>
	public virtual PathDirection GetTurnDirection( Direction turn, PathDirection iwasfacing ) {
		if ( turn == handedness )
			// go left
			return iwasfacing;
		else 
			// go right
			return (PathDirection)(iwasfacing==PathDirection.Forward?PathDirection.Backward:PathDirection.Forward);
	}

	public virtual void Prep(int tracks) {
	}

	/// <summary>
	/// Runs before Start, so startingStuff already knows its location when Start adds it.
	/// </summary>
	public virtual void Awake() {
		// initialize the meshy bits
		int many = Monitor.trackCount;
		next = new MapNode[ many];
		threatProgress = new int[ many];
		critters = new System.Collections.ArrayList();
		if ( startingStuff )
			startingStuff.SetLocation( this );
	}
	
	public virtual void Start() {
		if ( startingStuff ) {
			// AddStuff must come first: StuffBuilt and BeSelected act on the stuff field it sets.
			AddStuff( startingStuff );
			stuff.StuffBuilt();
			stuff.BeSelected( selected );
		}
	}
	
	public virtual Exit GetExit() {
		if ( !stuff )
			return null;
		else
			if ( stuff.IsExit( ) )
				return (Exit)stuff;
			else
				return null;
	}
	
	public virtual void AddStuff( Stuff obj ) {
		// A second build is only logged; the old stuff is replaced without being removed.
		if ( stuff )
			UnityEngine.Debug.Log( "trying to double-build stuff" );
		stuff = obj;
		stuff.Prep( );
		ScriptDepot.monitor.MapChange( );
	}
	
	public virtual void RemoveStuff( Stuff remove ) {
		// Only the object currently on this node is removed; a different one is ignored, though
		// the selection refresh below still runs.
		if ( stuff == remove ) {
			stuffChanged = true;
			stuff.RemoveThyself( );
			stuff = null;
			ScriptDepot.monitor.MapChange( );
		}
		// this tells the mouseinterface that we've sold something and need to redraw the selectbox
		if ( selected && Global.mouse )
				ScriptDepot.mouseInterface.Select( this );
	}	
	
	public virtual bool HasStuff() {
		if ( stuff )
			return true;
		else
			return false;
	}
	
	public virtual StuffRange GetRange( ) {
		if ( stuff )
			return stuff.myRange;
		else
			return null;
	}
	
 	
	public virtual Stuff GetStuff() {
		return stuff;	
	}
	
	public virtual bool StuffChanged( ) {
		return stuffChanged;
	}
	
	public virtual void ChangeStuff( bool t ) {
		stuffChanged = t;
		if ( selected && Global.mouse )
				ScriptDepot.mouseInterface.Select( this );
	}
	
	public virtual bool CanBuild() {
		if ( banned )
			return false;
		if ( stuff )
			return false;
		return true;
	}
	
	public virtual bool ThrowBuildMenu() {
		// Parsed as banned || (stuff && not selling): the menu opens on an empty unbanned node or
		// one whose stuff is being sold.
		if ( banned || stuff && (stuff.GetStatus( ) != StuffStatus.SELLING))
			return false;
		else
			return true;
	}

	/// <summary>
	/// Returns true only when turning selection on over a node that has stuff; with mouse input the
	/// dash GUI is also pointed at the stuff or cleared.
	/// </summary>
	public virtual bool BeSelected( bool on ) {
		selected = on;
		// colors will be handled by the square itself
		if ( stuff  ) {
			if ( on ) {
				if ( Global.mouse ) {
					ScriptDepot.dashGUI.StartCoroutine_Auto( ScriptDepot.dashGUI.SetStuff( stuff ) );
					stuff.BeSelected( on );
				} else
					stuff.BeSelected( on );
				return true;
			} else  {
				if ( Global.mouse ) { 
					ScriptDepot.dashGUI.StartCoroutine_Auto( ScriptDepot.dashGUI.SetStuff( null ) );
					stuff.BeSelected( on );
				} else 
					stuff.BeSelected( on );
				return false;
			}
		}
		return false;
	}
	
	public virtual void Highlight( bool on ) {
		// colors are handled by corner interface
		highlight = on;
		if ( stuff )
			stuff.Highlight( on );
	}
	
	public virtual bool CanSell() {
		if ( stuff && stuff.CanSell( ) )
			return true;
		else
			return false;
	}
	
	public virtual bool CanUpgrade() {
		if ( stuff && stuff.CanUpgrade( ) )
			return true;
		else
			return false;
	}

	public virtual UnityEngine.Vector3 GetTargetPos() {
		return new UnityEngine.Vector3( 0, 0, 0 );
	}
	
	/// <summary>
	/// Duplicates are skipped, so a critter is listed at most once.
	/// </summary>
	public virtual void AddCritter( Critter c ) {
		if ( !critters.Contains( c ) )
			critters.Add( c );
	}
	
	public virtual void RemoveCritter( Critter c ) {
		critters.Remove( c );
	}
	
	public virtual void SpringTrap( Critter c ) {
		if ( stuff )
			stuff.SpringTrap( c );
	}
	
	public virtual void PushReset( int track ) {
		// Progress is reset to 10000 and the next link cleared, so the track must be rebuilt
		// through SetNextNode.
		threatProgress [track ] = 10000;
		next[ track ] = null;
		Xchecked = false;
	}
	
	public virtual void PushCheck(  ) {
		Xchecked = true;
	}
	
	public virtual bool PushChecked(  ) {
		return Xchecked;
	}
	
	public virtual bool Blocked() {
		if ( stuff )
			return stuff.IsBlocking();
		else 
			return false;
	}
	
	public virtual UnityEngine.Vector2 SelectOffset() {
		if ( !stuff )
			return new UnityEngine.Vector2( 0, 0 );
		else
			return stuff.SelectOffset();
	}
	
	public virtual bool Critters() {
		PruneCritters( );
		if ( critters.Count > 0 )
			return true;
		else
			return false;	
	}
	
	public virtual void PruneCritters() {
		// Prunes critters that are destroyed
		for ( int i = critters.Count - 1; i > - 1; i-- )
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator( critters[ i ], null ) ) {
				critters.RemoveAt( i );
				UnityEngine.Debug.Log( "mapnode pruned null critter" );
			}
	}
	
	/// <summary>
	/// True when any remaining critter's GetTrack result equals a, compared through the runtime's
	/// equality rather than by reference.
	/// </summary>
	public virtual bool Critters( object a ) {
		PruneCritters( );
		if ( critters.Count > 0 ) {
			foreach ( object c in critters )
				if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.Invoke( c, "GetTrack", new object[]{  }, typeof( UnityEngine.MonoBehaviour ) ), a ) )
					// found one or more critters on this track
					return true;
		} else
			return false;
		return false;
	}
	
	public virtual void SetNextNode( MapNode nx, int track, bool prog ) {
		// Tracks outside 0 to 9 are silently ignored. With prog set, progress is one more than
		// nx's: if nx has 3 on this track, this node gets 4.
		if ( track > 9 | track < 0 )
			return ;
		next[ track ] = nx;
		if ( prog )
			threatProgress[ track ] = (int)( nx.GetProgress( track ) + 1);
	}
	
	public virtual MapNode GetNextNode( int track ) {
		return next[ track ];	
	}
	
	public virtual int GetProgress( int track ) {
		return threatProgress[ track ];	
	}
	
	public virtual void ZeroProgress( int track ) {
		threatProgress[ track ] = 0;
	}
	
	public virtual bool SellStuff() {
		// Marks the node changed and refreshes the selection even when there is nothing to sell,
		// in which case false is returned.
		ChangeStuff( true );
		if ( !stuff )
			return false;
		else {
			RemoveStuff(stuff);
			return true;
		}
	}
	
	public virtual bool Activate() {
		if ( stuff && stuff.Activate( ) )
			return true;
		else
			return false;
	}
	
	public virtual bool CanActivate() {
		if ( stuff && stuff.CanActivate( ) )
			return true;
		else
			return false;
	}
	
	/// <summary>
	/// Banning first destroys any earlier orphan tile, then stores the new one and hides both floor
	/// renderers; unbanning destroys the stored tile and shows the floors again. immed picks
	/// DestroyImmediate over deferred Destroy.
	/// </summary>
	public virtual void Orphan( bool on, bool immed, UnityEngine.GameObject orphanedTile ) {
		// orphans the node with optional immediate flag
		banned = on;
		if ( banned ) {
			if ( orphanTile ) {
				if ( immed )
					UnityEngine.Object.DestroyImmediate( orphanTile );
				else
					UnityEngine.Object.Destroy( orphanTile );
				orphanTile = null;
			}
			orphanTile = orphanedTile as UnityEngine.GameObject;
			floorTop.renderer.enabled = false; 
			floorBottom.renderer.enabled = false;
		} else {
			banned = false;
			if ( orphanTile )
			  if ( immed )
				UnityEngine.Object.DestroyImmediate( orphanTile );
			  else
				UnityEngine.Object.Destroy( orphanTile );
			floorTop.renderer.enabled = true;
			floorBottom.renderer.enabled = true;
		}
	}
	
	public virtual bool IsOrphaned() {
		return (orphanTile?true:false);
	}
	
	/// <summary>
	/// Changes only the banned flag; the orphan tile and floor renderers are left as they are.
	/// </summary>
	public virtual void Orphan(bool on) {
		banned = on;
	}
	
	public virtual void Overflow() {
		if ( stuff )	// kill whatever is on here
			RemoveStuff( stuff );
	}
	
	public virtual bool Banned() {
		return banned;	
	}
	
	/// <summary>
	/// Links both ways: after adding n it calls YouAreMyNeighbor, which adds this node without
	/// calling back, so the pair stops after one round.
	/// </summary>
	public virtual void SetNeighbor( MapNode n ) {
		foreach ( MapNode item in neighbors )
			if ( item == n )
				// already exists
				return ;
		// extend the array, add the new node, reallocate the array
		UnityScript.Lang.Array tmpN = new UnityScript.Lang.Array( neighbors );
		tmpN.Add( n );
		neighbors = ( (MapNode[])tmpN.ToBuiltin( typeof( MapNode ) ) );

		// make sure this neighbor has me as a neighbor too
		n.YouAreMyNeighbor( this );
	}
	
	public virtual void YouAreMyNeighbor( MapNode n ) {
		foreach ( MapNode item in neighbors )
			if ( item == n ) {
				// already exists
				return ;
			}
		// add the new neighbor, reallocate the array
		UnityScript.Lang.Array tmpN = new UnityScript.Lang.Array( neighbors );
		tmpN.Add( n );
		neighbors = ( (MapNode[])tmpN.ToBuiltin( typeof( MapNode ) ) );
	}
	
	public virtual MapNode[] GetNeighbors() {
		return neighbors;	
	}
	
	public virtual bool IsNeighbor( MapNode n ) {
		foreach ( MapNode item in neighbors )
			if ( item == n )
				// already exists
				return true;
		return false;
	}
	
	/// <summary>
	/// A second visited flag, independent of Xchecked, set and cleared only by these three methods.
	/// </summary>
	public virtual void PQReset() {
		PQchecked = false;
	}
	
	public virtual void PQCheck() {
		PQchecked = true;
	}
	
	public virtual bool PQChecked() {
		return PQchecked;
	}
	
	public virtual void Main() {
	}
}
