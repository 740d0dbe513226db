/// <summary>
/// Dressing data: the slots of a dressing-id array, the bodies and the handhelds.
/// </summary>
public static class _Dressing
{
    public static Type _type = new Type();
    public class Type
    {
        public int handheld = 0;
        public int head = 1;
        public int hat = 2;
        public int body = 3;
    }

    public static Body _body = new Body();
    public class Body
    {
        public Idle idle = new Idle();
        public class Idle
        {
            public int standard = 0;
            public Droop droop = new Droop();
            public class Droop
            {
                public int close = 1;
            }
            public int pocket = 2;
            public int slim = 3;
        }
    }

    /// <summary>
    /// One body per idle kind. lower is a body-lower variant id (standard 0, skirt 1, coat 6, in
    /// the loader's order) and back a body-back item id (neckerchief 0, cape 1), -1 for none.
    /// </summary>
    public static Bodys[] bodys =
    {
        new Bodys(_body.idle.standard, 0, -1),
        new Bodys(_body.idle.droop.close, 1, 0),
        new Bodys(_body.idle.pocket, 6, 1),
        new Bodys(_body.idle.slim, 0, -1),
    };
    public class Bodys
    {
        public _Body body = new _Body();
        public class _Body
        {
            public int idle;
            public int lower;
            public int back;
        }

        public Bodys(int Idle, int Lower, int Back)
        {
            body.idle = Idle;
            body.lower = Lower;
            body.back = Back;
        }
    }

    public static Handheld _handheld = new Handheld();
    public class Handheld
    {
        public Umberlla umberlla = new Umberlla();
        public class Umberlla
        {
            public int none = 0;
            public int close = 1;
            public int open = 2;
        }
    }

    public static Handhelds[] handhelds =
    {
        new Handhelds(_handheld.umberlla.none),
        new Handhelds(_handheld.umberlla.close),
        new Handhelds(_handheld.umberlla.open),
    };
    public class Handhelds
    {
        public _Handheld handheld = new _Handheld();
        public class _Handheld
        {
            public int umberlla;
        }

        public Handhelds(int Umberlla)
        {
            handheld.umberlla = Umberlla;
        }
    }
}
