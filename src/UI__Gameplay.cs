/*
 * Holds the gameplay interface's free candy, message and video parts and shows or hides its root;
 * the clock's digit length is fixed at two.
 */
using UnityEngine;

/// <summary>
/// The gameplay interface and its parts.
/// </summary>
public class UI__Gameplay : MyBehaviour
{
    public GameObject root;
    public UI__Gameplay__Free_Candy free_Candy;
    public UI__Gameplay__Message message;
    public UI__Gameplay__Video video;
    public class Clock
    {
        public readonly int length = 2;
    };
    public Clock _clock = new Clock();
    public void Enable(bool Is_Active)
    {
        Active(root, Is_Active);
    }
}
