/*
 * Holds only a reference to the instrument component of the tile states.
 */
using UnityEngine;

public class Character__State__Special__Tile : MyBehaviour
{
    public Character__State__Special__Tile__Instrument instrument;
}
