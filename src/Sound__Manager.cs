using UnityEngine;

/// <summary>
/// The interface sounds.
/// </summary>
public class Sound__Manager : MyBehaviour
{
    public AudioSource audio_Source;
    public AudioClip tap_Clip;
    public void Tap()
    {
        audio_Source.PlayOneShot(tap_Clip);
    }
}
