/// <summary>
/// Holds one screen anchor value, a half width of 120, read through the static instance.
/// </summary>
public static class _Screen
{
    public static Anchor _anchor = new Anchor();
    public class Anchor
    {
        public float width_Half = 120f;
    }
}
