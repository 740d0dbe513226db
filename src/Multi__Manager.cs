using UnityEngine;

/// <summary>
/// Multiplayer. Only joining a world room sets in_World_Room; no room can be joined here.
/// </summary>
public class Multi__Manager : MyBehaviour
{
    public bool in_World_Room;
    public bool Term_Multiplay_World()
    {
        return in_World_Room;
    }
}
