/// <summary>
/// The store's price tiers: tier t holds content t (tier 4 is 3.99).
/// </summary>
public static class _Currency
{
    public static Tier[] tiers = new Tier[21];
    public class Tier
    {
        public int content;
    }

    static _Currency()
    {
        for (int i = 0; i < tiers.Length; i++)
        {
            tiers[i] = new Tier();
            tiers[i].content = i;
        }
    }
}
