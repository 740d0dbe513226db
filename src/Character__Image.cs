/*
 * Builds the drawing depths for a character's body parts, one set for each image state. Init first
 * numbers the hat, head, arm, leg, foot and run fields by passing one counter, started at -1,
 * through Order or Orders. It sizes each depth array from the first entry of
 * _Sprite.depth.player_Images. It then allocates one chr._images entry per _Image.state.number and
 * gives each entry the same defaults: hat and head at their front slot, right limbs from the
 * middle layers and left limbs from the back layers. Only after those defaults exist are standard
 * and special initialised.
 */
using UnityEngine;

public class Character__Image : MyBehaviour
{
    public Manager mag;
    /// <summary>
    /// Owns the _images array that Init__Common allocates; every Set in this class writes into one
    /// of its entries.
    /// </summary>
    public Character__Manager chr;

    public Character__Image__State state;
    public Character__Image__Step step;

    public Character__Image__Standard standard;
    public Character__Image__Special special;

    /// <summary>
    /// Two hat slots: back is numbered before front, and every image state uses front.
    /// </summary>
    public _Hat _hat = new _Hat();
    public class _Hat
    {
        public Depth depth = new Depth();
        public class Depth
        {
            public int back;
            public int front;
        }
    }

    public _Head _head = new _Head();
    public class _Head
    {
        public float pivot_Position_Offset_Y = 3.5f;

        public Depth depth = new Depth();
        public class Depth
        {
            public int back;
            public int front;
        }
    }

    public _Arm _arm = new _Arm();
    public class _Arm
    {
        /// <summary>
        /// Shift added to any arm slot index above the hand slot. It is set to the hand count minus
        /// ONE, so the hand slot grows into a block with one entry per hand.
        /// </summary>
        public int hand_Offset;

        /// <summary>
        /// Part ids, numbered in the order upper front, upper back, lower, hand.
        /// </summary>
        public Id id = new Id();
        public class Id
        {
            public Upper upper = new Upper();
            public class Upper
            {
                public int front;
                public int back;
            }
            public int lower;
            public int hand;
        }

        public Depth depth = new Depth();
        public class Depth
        {
            /// <summary>
            /// Each array has as many entries as the matching arm array of player image ZERO.
            /// Orders fills them in the order tiles, backs, middles, fronts.
            /// </summary>
            public int[] tiles;
            public int[] backs;
            public int[] middles;
            public int[] fronts;
        }
    }

    public _Leg _leg = new _Leg();
    public class _Leg
    {
        public Depth depth = new Depth();
        public class Depth
        {
            public int[] tiles;
            public int[] backs;
            public int[] middles;
            public int[] fronts;
        }
    }

    public _Foot _foot = new _Foot();
    public class _Foot
    {
        public Depth depth = new Depth();
        public class Depth
        {
            /// <summary>
            /// Four layers, each split into fronts and backs. Within each layer, fronts are
            /// numbered before backs.
            /// </summary>
            public Tile tile = new Tile();
            public class Tile
            {
                public int[] fronts;
                public int[] backs;
            }
            public Back back = new Back();
            public class Back
            {
                public int[] fronts;
                public int[] backs;
            }
            public Middle middle = new Middle();
            public class Middle
            {
                public int[] fronts;
                public int[] backs;
            }
            public Front front = new Front();
            public class Front
            {
                public int[] fronts;
                public int[] backs;
            }
        }
    }

    /// <summary>
    /// Run kinds, numbered in field order by Init__State__Run.
    /// </summary>
    public _Run _run = new _Run();
    public class _Run
    {
        public int standard;
        public int carry;
        public int throw_Charge;
        public int umberlla;
        public int blow_Bubble;
    }

    #region INIT.
    /// <summary>
    /// Init__Depth must come first. Init__Common indexes the arm, leg and foot arrays and reads
    /// hand_Offset, and until Init__Depth runs those arrays are null, so the calls would throw
    /// NullReferenceException.
    /// </summary>
    public void Init()
    {
        Init__Depth();

        Init__State();
    }

    #region DEPTH.
    void Init__Depth()
    {
        Init__Hat__Depth();
        Init__Head__Depth();
            Init__Arm__Id();
            Init__Arm__Depth();
            // The hand offset only has to be set before Init__State; Init__Common is the first
            // code here that reads it.
            Init__Arm__Hand__Offset();
            Init__Leg__Depth();
            Init__Foot__Depth();
    }

    void Init__Hat__Depth()
    {
        // The counter is passed by reference, so whatever Order does to it carries into the next
        // call. The order of the calls is therefore part of the numbering.
        int order = -1;

        Order(ref order, ref _hat.depth.back);
        Order(ref order, ref _hat.depth.front);
    }

    void Init__Head__Depth()
    {
        int order = -1;

        Order(ref order, ref _head.depth.back);
        Order(ref order, ref _head.depth.front);
    }

    void Init__Arm__Id()
    {
        int order = -1;

        Order(ref order, ref _arm.id.upper.front);
        Order(ref order, ref _arm.id.upper.back);
        Order(ref order, ref _arm.id.lower);
        Order(ref order, ref _arm.id.hand);
    }

    void Init__Arm__Depth()
    {
        // Sizes are taken from player image ZERO alone, so the other images are numbered with the
        // same lengths.
        _arm.depth.tiles = new int[_Sprite.depth.player_Images[ZERO].arm_Tiles.Length];
        _arm.depth.backs = new int[_Sprite.depth.player_Images[ZERO].arm_Backs.Length];
        _arm.depth.middles = new int[_Sprite.depth.player_Images[ZERO].arm_Middles.Length];
        _arm.depth.fronts = new int[_Sprite.depth.player_Images[ZERO].arm_Fronts.Length];

        int order = -1;

        // The same counter runs on across all four arrays. Reordering these calls changes the
        // values every later array receives.
        Orders(ref order, ref _arm.depth.tiles);
        Orders(ref order, ref _arm.depth.backs);
        Orders(ref order, ref _arm.depth.middles);
        Orders(ref order, ref _arm.depth.fronts);
    }

    void Init__Arm__Hand__Offset()
    {
        // Taking the constants at their face values: with number.hands at 3 this gives 2. A sleeve
        // index of FIVE then becomes 7 in the arm helpers, which leaves 4 to 6 for the hands.
        _arm.hand_Offset = _Sprite._player_Image.number.hands - ONE;
    }

    void Init__Leg__Depth()
    {
        _leg.depth.tiles = new int[_Sprite.depth.player_Images[ZERO].leg_Tiles.Length];
        _leg.depth.backs = new int[_Sprite.depth.player_Images[ZERO].leg_Backs.Length];
        _leg.depth.middles = new int[_Sprite.depth.player_Images[ZERO].leg_Middles.Length];
        _leg.depth.fronts = new int[_Sprite.depth.player_Images[ZERO].leg_Fronts.Length];

        int order = -1;

        Orders(ref order, ref _leg.depth.tiles);
        Orders(ref order, ref _leg.depth.backs);
        Orders(ref order, ref _leg.depth.middles);
        Orders(ref order, ref _leg.depth.fronts);
    }

    void Init__Foot__Depth()
    {
        // Arrays are allocated backs first but numbered fronts first below. Only the order of the
        // Orders calls decides the values.
        _foot.depth.tile.backs = new int[_Sprite.depth.player_Images[ZERO].foot_Tile_Backs.Length];
        _foot.depth.tile.fronts = new int[_Sprite.depth.player_Images[ZERO].foot_Tile_Fronts.Length];
        _foot.depth.back.backs = new int[_Sprite.depth.player_Images[ZERO].foot_Back_Backs.Length];
        _foot.depth.back.fronts = new int[_Sprite.depth.player_Images[ZERO].foot_Back_Fronts.Length];
        _foot.depth.middle.backs = new int[_Sprite.depth.player_Images[ZERO].foot_Middle_Backs.Length];
        _foot.depth.middle.fronts = new int[_Sprite.depth.player_Images[ZERO].foot_Middle_Fronts.Length];
        _foot.depth.front.backs = new int[_Sprite.depth.player_Images[ZERO].foot_Front_Backs.Length];
        _foot.depth.front.fronts = new int[_Sprite.depth.player_Images[ZERO].foot_Front_Fronts.Length];

        int order = -1;

        Orders(ref order, ref _foot.depth.tile.fronts);
        Orders(ref order, ref _foot.depth.tile.backs);
        Orders(ref order, ref _foot.depth.back.fronts);
        Orders(ref order, ref _foot.depth.back.backs);
        Orders(ref order, ref _foot.depth.middle.fronts);
        Orders(ref order, ref _foot.depth.middle.backs);
        Orders(ref order, ref _foot.depth.front.fronts);
        Orders(ref order, ref _foot.depth.front.backs);
    }
    #endregion

    #region INIT : STATE.
    /// <summary>
    /// The run kinds are numbered before the common defaults are built.
    /// </summary>
    void Init__State()
    {
        Init__State__Run();
        Init__Common();

        // standard and special run last, after every chr._images entry holds its common defaults.
        standard.Init();
        special.Init();
    }

    void Init__State__Run()
    {
        int order = -1;

        Order(ref order, ref _run.standard);
        Order(ref order, ref _run.carry);
        Order(ref order, ref _run.throw_Charge);
        Order(ref order, ref _run.umberlla);
        Order(ref order, ref _run.blow_Bubble);
    }

    void Init__Common()
    {
        // One entry per image state. If state.number is zero, the array is empty and the loop body
        // never runs.
        chr._images = new Character__Manager._Images[_Image.state.number];

        for (int i = ZERO; i < chr._images.Length; i++)
        {
            chr._images[i] = new Character__Manager._Images();

            // Hat and head take the front slot of their two-slot ranges in every state.
            Set(ref chr._images[i].depth.hat, _hat.depth.front);
            Set(ref chr._images[i].depth.head, _head.depth.front);

            // The right arm draws from the middle arm layer. The named arguments give each part's
            // slot within that layer, and only Sleeve is above Hand here, so only the sleeve is
            // pushed past the hand block.
            Init__State__Arm_Right(
                i,
                _arm.depth.middles,

                #region SORT.
                Upper_Front:
                        ONE,
                Upper_Back:
                        ZERO,
                Lower_Front:
                        THREE,
                Lower_Back:
                        TWO,
                Sleeve:
                        FIVE,
                Hand:  
                        FOUR
                #endregion
            );

            // The left arm draws from the back layer. Compared with the right arm, the upper
            // pieces sit above the lower ones, with the sleeve again placed after the hands.
            Init__State__Arm_Left(
                i,
                _arm.depth.backs,

                #region SORT.
                Upper_Front:
                        THREE,
                Upper_Back:
                        ONE,
                Lower_Front:
                        TWO,
                Lower_Back:
                        ZERO,
                Sleeve:
                        FIVE,
                Hand:
                        FOUR
                #endregion
            );

            #region SET : RIGHT.
            #region LEG.
            // The upper leg takes the front slot and the lower leg the back slot. The foot lines
            // below reverse this pairing.
            Set(ref chr._images[i].depth.leg.right.upper, _leg.depth.middles[_Image._depth.front]);
            Set(ref chr._images[i].depth.leg.right.lower, _leg.depth.middles[_Image._depth.back]);
            #endregion

            #region FOOT.
            Set(ref chr._images[i].depth.foot.right.upper, _foot.depth.middle.fronts[_Image._depth.back]);
            Set(ref chr._images[i].depth.foot.right.lower, _foot.depth.middle.fronts[_Image._depth.front]);
            #endregion
            #endregion

            #region SET : LEFT.
            #region LEG.
            // The left side repeats the right-side pattern, using the back layers instead of the
            // middle ones.
            Set(ref chr._images[i].depth.leg.left.upper, _leg.depth.backs[_Image._depth.front]);
            Set(ref chr._images[i].depth.leg.left.lower, _leg.depth.backs[_Image._depth.back]);
            #endregion

            #region FOOT.
            Set(ref chr._images[i].depth.foot.left.upper, _foot.depth.back.fronts[_Image._depth.back]);
            Set(ref chr._images[i].depth.foot.left.lower, _foot.depth.back.fronts[_Image._depth.front]);
            #endregion
            #endregion
        }
    }

    /// <summary>
    /// Parameters are copied into locals so Hand itself is never shifted. Any slot above Hand is
    /// pushed up by hand_Offset, and slots at or below Hand index Depths directly. Example:
    /// Upper_Front ONE, Hand FOUR, Sleeve FIVE and hand_Offset 2 read Depths[1], Depths[4] and
    /// Depths[7]. Depths must reach the largest shifted index, or the lookup throws
    /// IndexOutOfRangeException.
    /// </summary>
    public void Init__State__Arm_Right(int Image_State, int[] Depths, int Upper_Front, int Upper_Back, int Lower_Front, int Lower_Back, int Sleeve, int Hand)
    {
        var upper_Front = Upper_Front;
        var upper_Back = Upper_Back;
        var lower_Front = Lower_Front;
        var lower_Back = Lower_Back;
        var sleeve = Sleeve;

        if (upper_Front > Hand)
        {
            upper_Front += _arm.hand_Offset;
        }

        if (upper_Back > Hand)
        {
            upper_Back += _arm.hand_Offset;
        }

        if (lower_Front > Hand)
        {
            lower_Front += _arm.hand_Offset;
        }

        if (lower_Back > Hand)
        {
            lower_Back += _arm.hand_Offset;
        }

        if (sleeve > Hand)
        {
            sleeve += _arm.hand_Offset;
        }

        #region INIT : Right.
        Set(ref chr._images[Image_State].depth.arm.right.upper.front, Depths[upper_Front]);
        Set(ref chr._images[Image_State].depth.arm.right.upper.back, Depths[upper_Back]);
        Set(ref chr._images[Image_State].depth.arm.right.lower.front, Depths[lower_Front]);
        Set(ref chr._images[Image_State].depth.arm.right.lower.back, Depths[lower_Back]);
        Set(ref chr._images[Image_State].depth.arm.right.sleeve, Depths[sleeve]);
        Set(ref chr._images[Image_State].depth.arm.right.hand, Depths[Hand]);
        #endregion
    }

    /// <summary>
    /// Uses the same shifting rule as the right arm, but writes into the left-arm fields of the
    /// chosen state.
    /// </summary>
    public void Init__State__Arm_Left(int Image_State, int[] Depths, int Upper_Front, int Upper_Back, int Lower_Front, int Lower_Back, int Sleeve, int Hand)
    {
        var upper_Front = Upper_Front;
        var upper_Back = Upper_Back;
        var lower_Front = Lower_Front;
        var lower_Back = Lower_Back;
        var sleeve = Sleeve;

        if (upper_Front > Hand)
        {
            upper_Front += _arm.hand_Offset;
        }

        if (upper_Back > Hand)
        {
            upper_Back += _arm.hand_Offset;
        }

        if (lower_Front > Hand)
        {
            lower_Front += _arm.hand_Offset;
        }

        if (lower_Back > Hand)
        {
            lower_Back += _arm.hand_Offset;
        }

        if (sleeve > Hand)
        {
            sleeve += _arm.hand_Offset;
        }

        #region INIT : Left.
        Set(ref chr._images[Image_State].depth.arm.left.upper.front, Depths[upper_Front]);
        Set(ref chr._images[Image_State].depth.arm.left.upper.back, Depths[upper_Back]);
        Set(ref chr._images[Image_State].depth.arm.left.lower.front, Depths[lower_Front]);
        Set(ref chr._images[Image_State].depth.arm.left.lower.back, Depths[lower_Back]);
        Set(ref chr._images[Image_State].depth.arm.left.sleeve, Depths[sleeve]);
        Set(ref chr._images[Image_State].depth.arm.left.hand, Depths[Hand]);
        #endregion
    }

    /// <summary>
    /// The lower leg and lower foot each take the opposite slot of their upper part, via
    /// Init__State__Leg_Other, so upper and lower always sit on different sides. This overwrites
    /// the fields Init__Common filled for that state.
    /// </summary>
    public void Init__State__Leg_Right(int Image_State, int[] Leg_Depths, int[] Foot_Depths, int Leg_Upper, int Foot_Upper)
    {
        #region INIT : Right.
        Set(ref chr._images[Image_State].depth.leg.right.upper, Leg_Depths[Leg_Upper]);
        Set(ref chr._images[Image_State].depth.leg.right.lower, Leg_Depths[Init__State__Leg_Other(Leg_Upper)]);

        Set(ref chr._images[Image_State].depth.foot.right.upper, Foot_Depths[Foot_Upper]);
        Set(ref chr._images[Image_State].depth.foot.right.lower, Foot_Depths[Init__State__Leg_Other(Foot_Upper)]);
        #endregion
    }

    /// <summary>
    /// Mirror of the right-leg helper, writing the left-leg and left-foot fields.
    /// </summary>
    public void Init__State__Leg_Left(int Image_State, int[] Leg_Depths, int[] Foot_Depths, int Leg_Upper, int Foot_Upper)
    {
        #region INIT : Left.
        Set(ref chr._images[Image_State].depth.leg.left.upper, Leg_Depths[Leg_Upper]);
        Set(ref chr._images[Image_State].depth.leg.left.lower, Leg_Depths[Init__State__Leg_Other(Leg_Upper)]);

        Set(ref chr._images[Image_State].depth.foot.left.upper, Foot_Depths[Foot_Upper]);
        Set(ref chr._images[Image_State].depth.foot.left.lower, Foot_Depths[Init__State__Leg_Other(Foot_Upper)]);
        #endregion
    }

    /// <summary>
    /// Any value other than _Image._depth.back maps to back, so an unexpected index still yields
    /// back rather than failing.
    /// </summary>
    public int Init__State__Leg_Other(int Depth)
    {
        if (Depth == _Image._depth.back)
        {
            return _Image._depth.front;
        }
        else
        {
            return _Image._depth.back;
        }
    }

    /// <summary>
    /// Returns true only when the body's idle kind equals droop.close, pocket or slim. Body_Id must
    /// be a valid index into _Dressing.bodys.
    /// </summary>
    public bool Term__Body_Idle__Leg_Close(int Body_Id)
    {
        if (_Dressing.bodys[Body_Id].body.idle == _Dressing._body.idle.droop.close ||
            _Dressing.bodys[Body_Id].body.idle == _Dressing._body.idle.pocket ||
            _Dressing.bodys[Body_Id].body.idle == _Dressing._body.idle.slim)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    #endregion
    #endregion
}
