/*
 * Holds only a reference to the standard action state tests.
 */
using UnityEngine;

public class Character__State__Term__Standard : MyBehaviour
{
    public Character__State__Term__Standard__Action action;
}
