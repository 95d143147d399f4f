/*
 * Holds scene-assigned prefabs, materials and Stuff and Critter lists, and registers itself as
 * ScriptDepot.editorSupport in Awake so other scripts can reach them.
 */
using UnityEngine;


[System.Serializable]
public class EditorSupport : MonoBehaviour {
    public MapNode node;
    public NodePath path;
    public GameObject orphanedNode;
    public Material normalNodeT;
    public Material normalNodeB;
    public Entrance entrance;
    public Exit exit;
    public Stuff[] stuffList;
    public Critter[] critterList;
    public Critter[] quickCritters;
    
    public MouseScanner mouseScan;
    
    
    public virtual void Awake () {
        ScriptDepot.editorSupport = this;
    }
    
    
    public virtual void Main () {
    }
}
