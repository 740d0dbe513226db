using UnityEngine;

/// <summary>
/// The game's current state, one of the numbers Init__State orders.
/// </summary>
public class Main__Manager : MyBehaviour
{
    public int state;
}
