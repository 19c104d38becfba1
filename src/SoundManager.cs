using UnityEngine;

/// <summary>
/// Mutes or unmutes its sources every frame from the two switches of the main menu; the switches
/// are static, so they carry from the menu into the game scenes.
/// </summary>
public class SoundManager : MonoBehaviour
{
    public static bool _SoundManagerisActive = true; // Is Sound ON?
    public static bool _BgmManagerisActive = true; // Is Music ON?

    public AudioSource[] Sounds; // Effect Sounds ( Button, Hurt, Pass )
    public AudioSource[] Bgms; // Background Music

    void Update()
    {
        for (int i = 0; i < Sounds.Length; i++)
        {
            Sounds[i].mute = !_SoundManagerisActive;
        }
        for (int j = 0; j < Bgms.Length; j++)
        {
            Bgms[j].mute = !_BgmManagerisActive;
        }
    }
}
