/*
 * Groups the four standard state components and initializes them in a fixed order: ground,
 * interact, air, then action.
 */
using UnityEngine;

public class Character__State__Standard : MyBehaviour
{
    public Character__State__Standard__Ground   ground;
    public Character__State__Standard__Interact interact;
    public Character__State__Standard__Air      air;
    public Character__State__Standard__Action   action;

    //Public__________

    //Init
    public void Init()
    {
        ground  .Init();
        interact.Init();
        air     .Init();
        action  .Init();
    }
}
