/*
 * Its Init is empty, so calling it changes no state.
 */
using UnityEngine;

public class Character__State__Standard__Ground : MyBehaviour
{
    public void Init()
    {
    }
}
