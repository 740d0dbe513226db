using UnityEngine;

public class Player__Manager : MyBehaviour
{
    public Player__Image image;
    // One id per _Dressing._type slot (handheld, head, hat, body): no handheld, the standard body.
    public int[] dressing_Id = new int[4];
}
