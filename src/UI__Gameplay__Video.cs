using UnityEngine;

/// <summary>
/// The gameplay video recorder; while it records, no free candy offer is shown.
/// </summary>
public class UI__Gameplay__Video : MyBehaviour
{
    public bool is_Recording;
}
