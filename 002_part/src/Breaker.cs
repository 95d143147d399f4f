/*
 * Marks a kind of Stuff that reports itself as a breaker through IsBreaker.
 */
using UnityEngine;

[System.Serializable]
public class Breaker : Stuff {

	public override bool IsBreaker() { return(true); }
    public virtual void Main() { }
}
