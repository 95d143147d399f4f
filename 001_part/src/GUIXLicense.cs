/*
 * Activates GUIX with fixed license details when this Unity component wakes.
 */
using UnityEngine;

public class GUIXLicense : MonoBehaviour {
    // Use this for initialization
    void Awake() {
        // Awake runs before this object's Start.
        GUIX.Manager.ActivateGUIX("Jane Doe", "licensee@customer.example", "single", "XXXX-XXXX-XXXX-XXXX");
    }
}
