/*
 * Owns the Steam API lifetime: Awake initializes it and keeps this object across scene loads,
 * Update pumps Steam callbacks every frame, and OnApplicationQuit shuts it down. If initialization
 * throws, the behaviour disables itself, loads the NeedSteam scene and destroys its object.
 */
using UnityEngine;
using MelbeTix.Steam;

[System.Serializable]
public class SteamBehaviour : MonoBehaviour
{ 
	public bool steamOn = true;
    public virtual void Awake()
    {
        try
        {
            SteamAPI.Initialize();
            Debug.Log("Steam initialized. Local persona name: " + SteamAPI.LocalPersonaName);
			Global.pName = SteamAPI.LocalPersonaName;
			DontDestroyOnLoad(gameObject);
        }
        catch (System.Exception exception)
        {
            Debug.LogError("Failed to initialize SteamAPI. Cause: " + exception.Message);
            enabled = false;
			Application.LoadLevel("NeedSteam");
			Destroy(gameObject);
        }
    }

    public virtual void Update()
    {
        SteamAPI.RunCallbacks();
    }

    public virtual void OnApplicationQuit()
    {
        SteamAPI.ShutDown();
    }
    public virtual void Main() { }
}
