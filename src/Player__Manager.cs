using UnityEngine;

public class Player__Manager : MyBehaviour
{
    public Player__Image image;
}
