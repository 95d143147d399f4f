// Stand-in for the engine's Coroutine and WaitForSeconds (UnityEngine).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    // A running coroutine: a stack of iterators (nested IEnumerators run inside it) and what it waits for.
    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal Coroutine waitFor;
        internal double resumeAt = double.NegativeInfinity;
        internal int lastFrame;
    }
}
