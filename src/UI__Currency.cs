using UnityEngine;

/// <summary>
/// The candies the player has, shown on a label.
/// </summary>
public class UI__Currency : MyBehaviour
{
    public GameObject root;
    public UILabel label;
    public void Change(int Value, bool Refresh)
    {
        Global.currency.candy += Value;
        if (Refresh) Label_Text(ref label, Global.currency.candy.ToString());
    }
    public void Enable()
    {
        True(root);
        Change(0, true);
    }
}
