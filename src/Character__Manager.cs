using UnityEngine;

/// <summary>
/// The character: its image depths, its states and the sprites it puts on a player image.
/// </summary>
public class Character__Manager : MyBehaviour
{
    public Character__Image  image;
    public Character__State  state;
    public Character__Sprite sprite;

    // One entry per image state, made by Character__Image.Init.
    public _Images[] _images;
    public class _Images
    {
        public Depth depth = new Depth();
        public class Depth
        {
            public int hat;
            public int head;

            public Arm arm = new Arm();
            public class Arm
            {
                public Side right = new Side();
                public Side left  = new Side();
                public class Side
                {
                    public Part upper = new Part();
                    public Part lower = new Part();
                    public int sleeve;
                    public int hand;
                }
                public class Part
                {
                    public int front;
                    public int back;
                }
            }

            public Limb leg  = new Limb();
            public Limb foot = new Limb();
            public class Limb
            {
                public Side right = new Side();
                public Side left  = new Side();
                public class Side
                {
                    public int upper;
                    public int lower;
                }
            }
        }
    }

    public void Init()
    {
        // The states come first: the image and the standard states read the ids ordered there.
        state.Init();
        image.Init();
        state.standard.Init();
    }
}
