using System;

/// <summary>
/// Color Mode lets users select a way of differentiating units on the battleviewer
/// </summary>
[Serializable]
public enum ColorMode
{
    /// <summary>
    /// Serialized by integer value; append new modes after THREAT rather than reordering.
    /// </summary>
    DEST,
    TYPE,
    THREAT
}
