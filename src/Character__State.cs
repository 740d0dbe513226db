/*
 * Numbers the character's state types and its states, and records for each type the inclusive
 * range of state ids it covers. Init must run before any id is read. Init__Type hands out the type
 * ids and makes one Types entry per type. Init__Id then hands out the state ids in a fixed order
 * and writes each type's start and end into the entry at that type's id. So the order of the Order
 * calls in Init__Id decides which types each state falls in.
 */
using UnityEngine;

/// <summary>
/// The character's states and their types; each type is an inclusive range of state ids.
/// </summary>
public class Character__State : MyBehaviour
{
    /// <summary>
    /// Links to the standard and special state components; Character__Manager.Init calls
    /// standard.Init only after this Init has run.
    /// </summary>
    public Character__State__Standard standard;
    public Character__State__Special  special;

    /// <summary>
    /// Type ids, used as indices into types; Init__Type fills them, and before that each is 0.
    /// </summary>
    public _Type _type = new _Type();
    public class _Type
    {
        /// <summary>
        /// Each parent type is ordered before its subtypes: standard gets 0, its subtypes 1 to 10,
        /// special 11 and its subtypes 12 to 18.
        /// </summary>
        public int standard;
        public _Standard _standard = new _Standard();
        public class _Standard
        {
            public int ground;
            public _Ground _ground = new _Ground();
            public class _Ground
            {
                public int _static;
                public __Static __static = new __Static();
                public class __Static
                {
                    public int squat;
                }
                public int @dynamic;
            }
            public int interact;
            public int air;
            public int action;
            public _Action _action = new _Action();
            public class _Action
            {
                public int hand;
                public int handheld;
                public int objects;
            }
        }

        public int special;
        public _Special _special = new _Special();
        public class _Special
        {
            public int tile;
            public _Tile _tile = new _Tile();
            public class _Tile
            {
                public int sit_Side;
                public int sit_Front;
                public int kneel;
                public int instrument;
            }
            public int objects;
            public int handheld;
        }
    }

    /// <summary>
    /// One inclusive state id range per type id; a parent's range spans its subtypes' ranges, so
    /// standard covers states 0 to 9 and ground covers 0 to 2.
    /// </summary>
    public Types[] types;
    public class Types
    {
        public int start;
        public int end;
    }

    /// <summary>
    /// State ids, ordered by Init__Id from 0 to 19; each range in types is a run of these ids.
    /// </summary>
    public _Id _id = new _Id();
    public class _Id
    {
        public _Standard idle          = new _Standard();
        public _Standard squat         = new _Standard();
        public _Standard run           = new _Standard();
        public _Stair    stair         = new _Stair();
        public _Standard climb         = new _Standard();
        public _Standard air           = new _Standard();
        public _Standard smell_Flower  = new _Standard();
        public _Standard slash         = new _Standard();
        public _Standard throw_Charge  = new _Standard();
        public _Smell_Flower sit_Side  = new _Smell_Flower();
        public _Smell_Flower sit_Front = new _Smell_Flower();
        public _Smell_Flower kneel     = new _Smell_Flower();
        public _Instrument instrument  = new _Instrument();
        public _Standard carry         = new _Standard();
        public _Standard blow_Bubble   = new _Standard();

        public class _Standard
        {
            public int standard;
        }
        public class _Stair
        {
            public int up;
            public int down;
        }
        public class _Smell_Flower
        {
            public int smell_Flower;
        }
        public class _Instrument
        {
            public int piano;
            public int vibraphone;
            public int drum_Kit;
            public int temple_Block;
            public int taiko;
        }
    }

    /// <summary>
    /// Init__Type must come first, because Init__Id writes into the array it creates and indexes it
    /// with the type ids it hands out.
    /// </summary>
    public void Init()
    {
        Init__Type();
        Init__Id();
    }

    /// <summary>
    /// Hands out 19 type ids, 0 to 18, and makes a Types entry for each, whose start and end stay 0
    /// until Init__Id sets them.
    /// </summary>
    void Init__Type()
    {
        // Starting at -1 makes the first ordered id 0, so the ids match positions in types.
        int index = -1;
        Order(ref index, ref _type.standard);
        Order(ref index, ref _type._standard.ground);
        Order(ref index, ref _type._standard._ground._static);
        Order(ref index, ref _type._standard._ground.__static.squat);
        Order(ref index, ref _type._standard._ground.@dynamic);
        Order(ref index, ref _type._standard.interact);
        Order(ref index, ref _type._standard.air);
        Order(ref index, ref _type._standard.action);
        Order(ref index, ref _type._standard._action.hand);
        Order(ref index, ref _type._standard._action.handheld);
        Order(ref index, ref _type._standard._action.objects);
        Order(ref index, ref _type.special);
        Order(ref index, ref _type._special.tile);
        Order(ref index, ref _type._special._tile.sit_Side);
        Order(ref index, ref _type._special._tile.sit_Front);
        Order(ref index, ref _type._special._tile.kneel);
        Order(ref index, ref _type._special._tile.instrument);
        Order(ref index, ref _type._special.objects);
        Order(ref index, ref _type._special.handheld);

        // The last type id is one less than the count of types.
        types = new Types[index + ONE];
        for (int i = ZERO; i < types.Length; i++)
        {
            types[i] = new Types();
        }
    }

    void Init__Id()
    {
        // As in Init__State, a start is set right after the first state of its range is ordered
        // and an end right after the last, so both are inclusive. A state added inside a range
        // belongs to every type whose range holds it.
        int index = -1;
        // Trace: idle gets 0 and opens standard, ground and _static. Squat gets 1, opens and
        // closes squat, then closes _static. So _static runs 0 to 1, squat runs 1 to 1, and idle
        // has no narrower type.
        Order(ref index, ref _id.idle.standard);
        Set(ref types[_type.standard].start, index);
        Set(ref types[_type._standard.ground].start, index);
        Set(ref types[_type._standard._ground._static].start, index);
        Order(ref index, ref _id.squat.standard);
        Set(ref types[_type._standard._ground.__static.squat].start, index);
        Set(ref types[_type._standard._ground.__static.squat].end, index);
        Set(ref types[_type._standard._ground._static].end, index);
        Order(ref index, ref _id.run.standard);
        Set(ref types[_type._standard._ground.@dynamic].start, index);
        Set(ref types[_type._standard._ground.@dynamic].end, index);
        Set(ref types[_type._standard.ground].end, index);

        // Stair.up, stair.down and climb get 3 to 5, all inside interact.
        Order(ref index, ref _id.stair.up);
        Set(ref types[_type._standard.interact].start, index);
        Order(ref index, ref _id.stair.down);
        Order(ref index, ref _id.climb.standard);
        Set(ref types[_type._standard.interact].end, index);

        // Air is its type's only state, so its range is 6 to 6.
        Order(ref index, ref _id.air.standard);
        Set(ref types[_type._standard.air].start, index);
        Set(ref types[_type._standard.air].end, index);

        // Ids 7 to 9 each fill a one-state action subtype and together form action; standard
        // closes at 9.
        Order(ref index, ref _id.smell_Flower.standard);
        Set(ref types[_type._standard.action].start, index);
        Set(ref types[_type._standard._action.hand].start, index);
        Set(ref types[_type._standard._action.hand].end, index);
        Order(ref index, ref _id.slash.standard);
        Set(ref types[_type._standard._action.handheld].start, index);
        Set(ref types[_type._standard._action.handheld].end, index);
        Order(ref index, ref _id.throw_Charge.standard);
        Set(ref types[_type._standard._action.objects].start, index);
        Set(ref types[_type._standard._action.objects].end, index);
        Set(ref types[_type._standard.action].end, index);
        Set(ref types[_type.standard].end, index);

        // Special starts at 10; the three tile postures take 10, 11 and 12, one range each.
        Order(ref index, ref _id.sit_Side.smell_Flower);
        Set(ref types[_type.special].start, index);
        Set(ref types[_type._special.tile].start, index);
        Set(ref types[_type._special._tile.sit_Side].start, index);
        Set(ref types[_type._special._tile.sit_Side].end, index);
        Order(ref index, ref _id.sit_Front.smell_Flower);
        Set(ref types[_type._special._tile.sit_Front].start, index);
        Set(ref types[_type._special._tile.sit_Front].end, index);
        Order(ref index, ref _id.kneel.smell_Flower);
        Set(ref types[_type._special._tile.kneel].start, index);
        Set(ref types[_type._special._tile.kneel].end, index);
        // The five instruments take 13 to 17, closing both instrument and tile at 17.
        Order(ref index, ref _id.instrument.piano);
        Set(ref types[_type._special._tile.instrument].start, index);
        Order(ref index, ref _id.instrument.vibraphone);
        Order(ref index, ref _id.instrument.drum_Kit);
        Order(ref index, ref _id.instrument.temple_Block);
        Order(ref index, ref _id.instrument.taiko);
        Set(ref types[_type._special._tile.instrument].end, index);
        Set(ref types[_type._special.tile].end, index);

        // Carry alone fills special objects, as 18 to 18.
        Order(ref index, ref _id.carry.standard);
        Set(ref types[_type._special.objects].start, index);
        Set(ref types[_type._special.objects].end, index);

        // Blow_Bubble is 19, the last id, and so also ends the special range.
        Order(ref index, ref _id.blow_Bubble.standard);
        Set(ref types[_type._special.handheld].start, index);
        Set(ref types[_type._special.handheld].end, index);
        Set(ref types[_type.special].end, index);
    }
}
