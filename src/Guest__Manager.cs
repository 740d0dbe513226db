using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The guests in the player's multiplayer room.
/// </summary>
public class Guest__Manager : MyBehaviour
{
    public class Guest
    {
        public class Account
        {
            public string user_Name;
        };
        public Account account = new Account();
        public int[] dressing_Id;
    };
    public List<Guest> guests = new List<Guest>();
}
