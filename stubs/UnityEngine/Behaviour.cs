// Stand-in for the engine's Behaviour (UnityEngine): a component that can be enabled and disabled.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (awoken && !destroyed && go != null && go.activeInHierarchy)
                    Host.SendEngineMessage(this, value ? "OnEnable" : "OnDisable");
            }
        }
    }
}
