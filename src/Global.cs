/// <summary>
/// The player's settings and saved values.
/// </summary>
public static class Global
{
    /// <summary>
    /// Debug is off by default.
    /// </summary>
    public static bool is_Debug = false;

    public static bool iaped;
    public static Data_Name _data_Name = new Data_Name();
    public class Data_Name
    {
        /// <summary>
        /// The fixed name string paired with the iaped flag above.
        /// </summary>
        public readonly string iaped = "IAPed";
    }

    public static Currency currency = new Currency();
    public class Currency
    {
        public int candy;
    }

    public static Layout layout = new Layout();
    public class Layout
    {
        // 1 reads left to right, -1 right to left.
        public int direction = 1;
    }

    public static Setting setting = new Setting();
    public class Setting
    {
        public Advertise advertise = new Advertise();
        public class Advertise
        {
            /// <summary>
            /// Ads pop by default.
            /// </summary>
            public bool is_Ad_Pop = true;
        }

        /// <summary>
        /// Defaults to the English language id.
        /// </summary>
        public int language = _Language.type.english.id;

        public Player player = new Player();
        public class Player
        {
            /// <summary>
            /// Defaults to the right hand.
            /// </summary>
            public int strong_Hand = _Player._strong_Hand.right;
        }

        public Protect protect = new Protect();
        public class Protect
        {
            /// <summary>
            /// Starts true, like is_Ad_Pop.
            /// </summary>
            public bool is_IAP = true;
        }
    }
}
