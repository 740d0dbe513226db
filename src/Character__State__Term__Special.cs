/*
 * Groups the references to the sit side, sit front and kneel state tests.
 */
using UnityEngine;

public class Character__State__Term__Special : MyBehaviour
{
    public Character__State__Term__Special__Sit_Side  sit_Side;
    public Character__State__Term__Special__Sit_Front sit_Front;
    public Character__State__Term__Special__Kneel     kneel;
}
