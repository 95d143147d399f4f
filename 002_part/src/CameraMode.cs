using System;

/// <summary>
/// Defines the games camera states.  OTS = Over the shoulder, TD = Top down.
/// </summary>
[Serializable]
public enum CameraMode
{
    /// <summary>
    /// Unity stores serialized enum fields as integers, so reordering these changes saved
    /// selections.
    /// </summary>
    OTS,
    TD
}
