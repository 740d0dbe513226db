using UnityEngine;

public class Character__Image__Standard__Action : MyBehaviour
{
    /// <summary>
    /// No image state of this set exists yet, so every state keeps the common depths.
    /// </summary>
    public void Init()
    {
    }
}
