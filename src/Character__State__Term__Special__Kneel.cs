/*
 * Smell_Flower is true only for state._id.kneel.smell_Flower, which Init__Id sets to 12.
 */
using UnityEngine;

public class Character__State__Term__Special__Kneel : MyBehaviour
{
    public Character__State state;

    public bool Smell_Flower(int State)
    {
        if (State == state._id.kneel.smell_Flower)
        {
            return true;
        }
        return false;
    }
}
