/*
 * Smell_Flower is true only for state._id.sit_Front.smell_Flower, which Character__State.Init__Id
 * sets to 11.
 */
using UnityEngine;

public class Character__State__Term__Special__Sit_Front : MyBehaviour
{
    public Character__State state;

    public bool Smell_Flower(int State)
    {
        if (State == state._id.sit_Front.smell_Flower)
        {
            return true;
        }
        return false;
    }
}
