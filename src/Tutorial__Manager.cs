using UnityEngine;

/// <summary>
/// The tutorial; while it is on, no free candy offer is shown.
/// </summary>
public class Tutorial__Manager : MyBehaviour
{
    public bool active;
}
