// Stand-in for the GUIX toolkit's Manager (GUIX): licence activation. This toolkit holds no licence key and there is
// no licence server here, so every activation is refused; the toolkit works on unlicensed, as an unlicensed copy would.
using UnityEngine;

namespace GUIX
{
    public static class Manager
    {
        public static bool ActivateGUIX(string name, string email, string licenseType, string key)
        {
            Debug.Log("GUIX: activation refused: this toolkit is not licensed and holds no licence key (no licence server here).");
            return false;
        }
    }
}
