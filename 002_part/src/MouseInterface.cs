using UnityEngine;

[System.Serializable]
public class MouseInterface : MonoBehaviour {
	
	private bool locked;
	public CustomCursor customCursor;
	private CustomCursor cursor;

	
	private MapNode curNode;//the node the mouse is hovering over, hahah i said "node"
	
	private GameAction curAction;//nothing, or a designated action
		
	private MapNode selectedNode;//selected
	
	//bless glow
	public GameObject mouseGlow; private GameObject mGlow;
	
	//generic actions
	private GameAction upgrade;
	private GameAction sell;
	private GameAction activate;
	
	public void Awake(){
		ScriptDepot.mouseInterface=this;
		mGlow = (GameObject)Instantiate(mouseGlow);
		
		mGlow.renderer.enabled=false;
		Color temp=mGlow.renderer.material.GetColor("_TintColor");
		// Glow alpha is set very low so the highlight stays faint.
		temp.a = 0.03529412f;
		mGlow.renderer.material.SetColor("_TintColor", temp);
		
		if(Global.mouse)TurnOn();
		else TurnOff();
	}
	
	public void Start () {
		if(ScriptDepot.gameState.demoMode){
			this.enabled=false;
			return;
		}
		
		
		//MouseMenu default to offg
		MouseMenuItem.MouseOver=0;
		
		//don't need until setting designated functions
		upgrade = ScriptDepot.actionManager.GetUpgrade();
		sell = ScriptDepot.actionManager.GetSell();
		activate = ScriptDepot.actionManager.GetActivate();
	}
		
	public void Update () {
		//latched to the universal pause event
		if(GameState.paused)
			return;
		
		if(locked) return; 
		
		//asshole mind-trick raycasting
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		int layerMask;
		
		
		//cubes and not first-person or demo personal getters
		layerMask=1<<9;
		if( Physics.Raycast(ray, out hit, 100, layerMask))
		{
			//uh-oh...
			if(hit.collider)
			{
				// The collider sits on a child object; the MapNode is on its parent.
				MapNode colMapTarget=hit.transform.parent.gameObject.GetComponent<MapNode>();
				if(colMapTarget != curNode){
					if(curNode != null){
					    curNode.Highlight(false);
					    curNode=colMapTarget;
					    curNode.Highlight(true);
					    // Notifies with an immediate validity check when moving from one tile to
					    // another; the call below then repeats it without checking.
					    ScriptDepot.menuGUI.MouseNode(curNode, true );
					}
					else{
						curNode=colMapTarget;
					    curNode.Highlight(true);
					}
					
					ScriptDepot.menuGUI.MouseNode(curNode, false );
				}
					
				
				//check input for buttons
				if(Input.GetMouseButtonDown(0)){
					
					//first or second actions:
					if(curNode && DashboardGUI.dashCount < 1){
						
						//perform desired
						ScriptDepot.menuGUI.MouseClick(curNode, Input.GetButton("Boost") );
						
						//and force selection
						Select(curNode);
					}
					
					else if (DashboardGUI.dashCount < 1) // miss?
						Select(null);
					
				}
				else if(Input.GetMouseButtonDown(1)){
					ScriptDepot.menuGUI.RightClick(curNode);
				}
				else if(Input.GetMouseButtonDown(2)){//middle mouse, jeezus, next || back to just back
					//go to where we click if we can...
					if(curNode){
						// Middle click moves the player to the tile, then treats it as a left
						// click there.
						ScriptDepot.theInterface.Teleport(curNode);
						ScriptDepot.menuGUI.MouseClick(curNode, Input.GetButton("Boost") );
						
						Select(curNode);
					}
				}
				//preview...
				ScriptDepot.menuGUI.PreviewLocation(curNode);
			}
			else{//hit nothing
				if(Input.GetMouseButtonDown(0))
					Deselect();
			}
		}
		
		else{//missed the board
			//dehighlight if something is there..(glitch error)
			if(curNode){
				curNode.Highlight(false);
				curNode=null;
			}
			
			ScriptDepot.menuGUI.PreviewLocation(null);
			// Off-board clicks reset only when no mouse menu item is under the cursor, so clicks
			// on menu buttons don't clear the selection.
			if(Input.GetMouseButtonDown(0) && MouseMenuItem.MouseOver==0){
				
				if(DashboardGUI.dashCount < 1){
					//reset to defaults
					ScriptDepot.menuGUI.MouseClick(null, Input.GetButton("Boost") );
				}
				//deselect
				Deselect();
				
				//clears target
				Select(null);
				
			}
			else if(Input.GetMouseButtonDown(1)){
				ScriptDepot.menuGUI.RightClick(curNode);
			}
		}
		
		//target glowoo
		Vector3 vd=mGlow.transform.TransformPoint(0,0.5f,0);//to top
		
		// When the glow's top is nearer the camera than its centre, it renders one queue later so
		// it sorts above neighbouring transparent objects.
		if(Vector3.Distance(vd, Camera.main.transform.position) < Vector3.Distance(mGlow.transform.position, Camera.main.transform.position))
			mGlow.renderer.material.renderQueue=3001;
		else mGlow.renderer.material.renderQueue=3000;
	}
	
	//public access from Level for turn-by-turn troubleshooti
	//assign a node to the interface for designated actions (upgrade, sell, also selection)
	public void Select(MapNode here)
	{
		//uh...
		if(selectedNode != here){
			
			if(selectedNode) selectedNode.BeSelected(false);
			
			selectedNode=here;
			
		}
		
		if(selectedNode){
			
			// The glow appears only if the node accepts selection; otherwise it is hidden, though
			// the node stays selectedNode.
			if(selectedNode.BeSelected(true)){
				mGlow.transform.position=selectedNode.transform.position;
				mGlow.transform.rotation=selectedNode.transform.rotation;
				mGlow.renderer.enabled=true;
			}
			else mGlow.renderer.enabled=false;
			
			ScriptDepot.menuGUI.SelectedNode(selectedNode);//tie in to graphical display
		}
		
		// Runs even for null so the selector follows deselection.
		ScriptDepot.selector.UpdatePosition(selectedNode);//reinforcement
	}
	
	public void Deselect(){

		if(selectedNode) {
			selectedNode.BeSelected(false);
			selectedNode=null;
			ScriptDepot.menuGUI.SelectedNode(null);
		}
		mGlow.renderer.enabled=false;
	}
	
	
	
	//sets
	public void TurnOff(){
		
		// Mouse mode can never be switched off here.
		if(Global.mouse) return;//don't touch un-mouse.

		if(cursor) Destroy(cursor.gameObject);

		this.enabled=false;
		

	}
	public void TurnOn(){
		if(!cursor) cursor = (CustomCursor)Instantiate(customCursor);

		this.enabled=true;
	}

	
	//In case tutorial needs to peek
	public static void MouseOn(){ScriptDepot.mouseInterface.TurnOn();}
	public static void MouseOff(){ScriptDepot.mouseInterface.TurnOff();}
	
	public void Lock(){this.locked=true;}
	public void Unlock(){this.locked=false;}
}
