/// <summary>
/// Numbers the player's strong hand: right is 0 and left is 1.
/// </summary>
public static class _Player
{
    public static Strong_Hand _strong_Hand = new Strong_Hand();
    public class Strong_Hand
    {
        public int right = 0;
        public int left = 1;
    }
}
