// Stand-in for the AdMob and Vungle bridge (ad services). Those networks' callbacks would set the
// flags below; none call here, so only tests set them.
public static class Ad_Manager
{
    public static _Admob _admob = new _Admob();
    public class _Admob
    {
        public bool callbacked;
        public string event_Name;
    }

    public static _Vungle _vungle = new _Vungle();
    public class _Vungle
    {
        public bool callbacked;
    }
}
