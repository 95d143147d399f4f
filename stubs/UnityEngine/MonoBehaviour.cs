// Stand-in for the engine's MonoBehaviour (UnityEngine): a script component with coroutines and delayed calls.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        [NoCopy] internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) => Host.StartRoutine(this, routine);
        public Coroutine StartCoroutine_Auto(IEnumerator routine) => Host.StartRoutine(this, routine);
        public void Invoke(string methodName, float time) => Host.AddInvoke(this, methodName, time);
    }
}
