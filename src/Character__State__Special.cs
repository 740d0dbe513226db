/*
 * Holds only a reference to the tile state component under special.
 */
using UnityEngine;

public class Character__State__Special : MyBehaviour
{
    public Character__State__Special__Tile tile;
}
