/// <summary>
/// Sprite counts and depth layers of the player image.
/// </summary>
public static class _Sprite
{
    public static Player_Image _player_Image = new Player_Image();
    public class Player_Image
    {
        public Number number = new Number();
        public class Number
        {
            public int hands = 3;
        }
    }

    public static Depth depth = new Depth();
    public class Depth
    {
        public Player_Image[] player_Images = { new Player_Image() };
        /// <summary>
        /// The slots of each layer: an arm has upper front and back, lower front and back, the
        /// hands and the sleeve; a leg and a foot have a back and a front.
        /// </summary>
        public class Player_Image
        {
            public int[] arm_Tiles = new int[5 + _player_Image.number.hands];
            public int[] arm_Backs = new int[5 + _player_Image.number.hands];
            public int[] arm_Middles = new int[5 + _player_Image.number.hands];
            public int[] arm_Fronts = new int[5 + _player_Image.number.hands];

            public int[] leg_Tiles = new int[2];
            public int[] leg_Backs = new int[2];
            public int[] leg_Middles = new int[2];
            public int[] leg_Fronts = new int[2];

            public int[] foot_Tile_Backs = new int[2];
            public int[] foot_Tile_Fronts = new int[2];
            public int[] foot_Back_Backs = new int[2];
            public int[] foot_Back_Fronts = new int[2];
            public int[] foot_Middle_Backs = new int[2];
            public int[] foot_Middle_Fronts = new int[2];
            public int[] foot_Front_Backs = new int[2];
            public int[] foot_Front_Fronts = new int[2];
        }
    }

    public static Body_Back _body_Back = new Body_Back();
    public class Body_Back
    {
        public Depth depth = new Depth();
        public class Depth
        {
            public int back;
            public int middle;
            public int front;
        }
    }
}
