/*
 * Its Init is empty, so calling it changes no state.
 */
using UnityEngine;

public class Character__State__Standard__Air : MyBehaviour
{
    public void Init()
    {
    }
}
