using System;
using UnityEngine;

/// <summary>
/// The player image's data: the image states (poses) that the databases have a row for, the
/// depth sides, the variant ids each loader orders, and the tables [variant, image state] that
/// they fill.
/// </summary>
public static class _Image
{
    public static State state = new State();
    public class State
    {
        public Idle idle = new Idle();
        public class Idle
        {
            public Standard standard = new Standard();
            public class Standard
            {
                public int standard;
            }
        }

        public Walk walk = new Walk();
        public class Walk
        {
            public Side back = new Side();
            public Side front = new Side();
            public class Side
            {
                public int[] standard = new int[6];
                public int[] umberlla = new int[6];
            }
        }

        public Climb climb = new Climb();
        public class Climb
        {
            public int[] move = new int[4];
            public Blow_Bubble blow_Bubble = new Blow_Bubble();
            public class Blow_Bubble
            {
                public int[] move = new int[4];
            }
        }

        // The count of image states, ordered last.
        public int number;
    }

    public static Depth _depth = new Depth();
    public class Depth
    {
        public int back = 0;
        public int front = 1;
    }

    #region ID.
    // The arm tables have the standard variant only.
    public static Arm arm_Pivot = new Arm();
    public static Arm arm_Sprite = new Arm();
    public class Arm
    {
        public Id id = new Id();
        public class Id
        {
            public int standard;
            public int number;
        }
    }

    public static Body_Back_Sprite body_Back_Sprite = new Body_Back_Sprite();
    public class Body_Back_Sprite
    {
        public Id id = new Id();
        public class Id
        {
            public int neckerchief;
            public int cape;
            public int oxygen_Tank;
            public int kimono_Bowknot;
            public int number;
        }
    }

    public static Body_Lower_Sprite body_Lower_Sprite = new Body_Lower_Sprite();
    public class Body_Lower_Sprite
    {
        public Id id = new Id();
        public class Id
        {
            public int standard;
            public int skirt;
            public Length dress = new Length();
            public Length robe = new Length();
            public int coat;
            public Length gown = new Length();
            public int leaf;
            public Hide hide = new Hide();
            public int skeleton;
            public int number;

            public class Length
            {
                public int _short;
                public int middle;
                public int _long;
            }
            public class Hide
            {
                public int standard;
                public int speckle;
            }
        }
    }
    #endregion

    #region TABLE.
    public static Arm_Pivots[,] arm_Pivots;
    public class Arm_Pivots
    {
        public Arm right = new Arm();
        public Arm left = new Arm();
        public class Arm
        {
            public Upper upper = new Upper();
            public class Upper
            {
                public Pivot pivot = new Pivot();
                public class Pivot
                {
                    public float angle;
                }
                public Vector2 offset;
            }
            public Lower lower = new Lower();
            public class Lower
            {
                public Pivot pivot = new Pivot();
                public class Pivot
                {
                    public Vector2 position;
                    public float angle;
                }
            }
            public Part sleeve = new Part();
            public Part hand = new Part();
            public class Part
            {
                public Pivot pivot = new Pivot();
                public class Pivot
                {
                    public Vector2 position;
                }
            }
        }
    }

    public static Arm_Sprites[,] arm_Sprites;
    public class Arm_Sprites
    {
        public Arm right = new Arm();
        public Arm left = new Arm();
        public class Arm
        {
            // One record per depth, indexed by _depth.back and _depth.front.
            public Sprite[] uppers;
            public Sprite[] lowers;
            public Sprite sleeve;
        }
    }

    public static Body_Back_Sprites[,] body_Back_Sprites;
    public class Body_Back_Sprites
    {
        public Sprite sprite;
        public int depth;
    }

    public static Body_Lower_Sprites[,] body_Lower_Sprites;
    public class Body_Lower_Sprites
    {
        public Sprite sprite;
        public int depth;
    }

    /// <summary>
    /// One sprite record: the nine columns that Player__Image__Export writes. Shown is "#" in the
    /// file and hidden "_"; the name is kept without the part's export prefix.
    /// </summary>
    public class Sprite
    {
        public bool active;
        public string name;
        public float width;
        public float height;
        public Vector2 pivot;
        public Vector2 scale;
        public float angle;
    }
    #endregion

    /// <summary>
    /// A drawn part of the player image: its object, its sprite and the pivot it turns on.
    /// </summary>
    [Serializable]
    public class _Object
    {
        public GameObject obj;
        public UISprite sprite;
        public GameObject pivot;
    }
}
