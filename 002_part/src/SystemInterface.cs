/*
 * Turns menu input into navigation calls on ScriptDepot.sysGUI, handling at most one action per
 * frame in the order of the else-if chain, so Menu takes priority over Forward and the rest. The
 * Menu button's effect comes from the "SpaceBehavior" preference: "Close" backs out, "Accept"
 * moves right, and any other value does nothing.
 */
using UnityEngine;

[System.Serializable]
public class SystemInterface : MonoBehaviour {
    private GameObject fbObject;
    private Vector3 floorDown = new Vector3(0.5F,-0.25F,0F);
    private Vector3 floorUp = new Vector3(0.5F,0.045F,0F);
    private float floorShift = 10F;
    
    private float intKeyUpTime = -1F;
    private float intKeyDownTime = -1F;
    private float keySkipDelay = 0.15F;
    
    
    public SystemInterface () {
    }
    
    public virtual float FixDimensions (float d) {
        // Scales d by the height-to-width ratio; d = 0.5 at 1920x1080 gives 0.28125.
        return ((float)((Screen.height + 0) * d) / (float)(Screen.width + 0));
    }
    
    public virtual void Update () {
        if (Input.GetButtonDown("Menu")) {
            if (PlayerPrefs.GetString("SpaceBehavior") == "Close") {
                ScriptDepot.sysGUI.BackOut();
            }else if (PlayerPrefs.GetString("SpaceBehavior") == "Accept"){
                ScriptDepot.sysGUI.Direction(Dir.RIGHT);
            }
            
        }else if (Input.GetButton("Forward") && Time.time > (intKeyUpTime + keySkipDelay)) {
            // Forward and Backward repeat while held, at most once every 0.15 s, each on its own
            // timer; the other directions fire only on the press.
            intKeyUpTime = Time.time;
            ScriptDepot.sysGUI.Direction(Dir.UP);
        }else if (Input.GetButton("Backward") && Time.time > (intKeyDownTime + keySkipDelay)) {
            intKeyDownTime = Time.time;
            ScriptDepot.sysGUI.Direction(Dir.DOWN);
        }else if (Input.GetButtonDown("Left")) 
            ScriptDepot.sysGUI.Direction(Dir.LEFT);
        else if (Input.GetButtonDown("Right")) 
            ScriptDepot.sysGUI.Direction(Dir.RIGHT);
        else if (Input.GetButtonDown("Accept")) 
            ScriptDepot.sysGUI.Direction(Dir.RIGHT);
        else if (Input.GetKeyDown(KeyCode.Escape)) 
        {
            // Escape backs out in mouse mode and otherwise acts as left.
            if (Global.mouse) ScriptDepot.sysGUI.BackOut();
            else ScriptDepot.sysGUI.Direction(Dir.LEFT);
        }
        
    }
    
    public virtual void Main () {
    }
}
