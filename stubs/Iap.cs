// Stand-in for the in-app store bridge (billing). No store is here: a purchase is answered unpaid
// and nothing is bought, unless a test's own call (Answer_Paid) has said paid.
public static class Iap
{
    public static UI__Menu__Get_Candy get_Candy;

    static bool paid;

    // Paid: the store's completion reaches get_Candy.Purchase_Complete(product). Unpaid: nothing.
    public static void Purchase_Product(int product)
    {
        if (paid)
        {
            get_Candy.Purchase_Complete(product);
        }
    }

    // For tests: whether later purchases are paid.
    public static void Answer_Paid(bool paid)
    {
        Iap.paid = paid;
    }
}
