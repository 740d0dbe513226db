// Stand-in for NGUI (the UI widget library): the widgets the scripts set. Nothing is drawn; the
// fields only hold what the game sets, so a host program or test can read them.
using UnityEngine;

public class UIWidget : Component
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight
    }

    public Pivot pivot = Pivot.Center;
    public int width;
    public int height;
    public int depth;
    public Color color = new Color(1f, 1f, 1f, 1f);
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UISprite : UIWidget
{
    public string spriteName = "";
}

public class UITexture : UIWidget
{
}
