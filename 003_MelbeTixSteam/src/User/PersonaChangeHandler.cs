/*
 * Signature for callbacks that receive the event raised when a persona changes.
 */
using UnityEngine;

namespace MelbeTix.Steam.User {
public delegate void PersonaChangeHandler(PersonaChangeEvent ev);

}
