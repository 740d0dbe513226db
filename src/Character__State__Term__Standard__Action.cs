/*
 * Smell_Flower is true only for state._id.smell_Flower.standard, which Character__State.Init__Id
 * sets to 7.
 */
using UnityEngine;

public class Character__State__Term__Standard__Action : MyBehaviour
{
    public Character__State state;

    public bool Smell_Flower(int State)
    {
        if (State == state._id.smell_Flower.standard)
        {
            return true;
        }
        return false;
    }
}
