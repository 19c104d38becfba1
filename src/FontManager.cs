/*
 * Switches the interface between two sets of text objects, showing the array picked by the static
 * Kor flag and hiding the other.
 */
using UnityEngine;
using UnityEngine.UI;

public class FontManager : MonoBehaviour
{
    /// <summary>
    /// Static, so every FontManager shares the choice and it persists across scene loads.
    /// </summary>
    public static bool Kor = true;
    [SerializeField]
    GameObject[] EngFont;
    [SerializeField]
    GameObject[] KorFont;
    public Text changetext;

    /// <summary>
    /// Reapplies the flag on each frame, so a change made anywhere shows on the next frame.
    /// </summary>
    private void Update()
    {
        Language();
    }
    public void ChangeLanguage()
    {
        Kor = !Kor;
        Language();
    }
    public void Language()
    {
        if (Kor)
        {
            for (int i = 0; i < EngFont.Length; i++) // Eng 폰트는 다 끄고 
            {
                EngFont[i].SetActive(false);
            }
            for (int j = 0; j < KorFont.Length; j++) // Kor 폰트는 다 킨다
            {
                KorFont[j].SetActive(true);
            }
        }
        else
        {
            for (int i = 0; i < EngFont.Length; i++) // 반대 .. 
            {
                EngFont[i].SetActive(true);
            }
            for (int j = 0; j < KorFont.Length; j++)
            {
                KorFont[j].SetActive(false);
            }
        }
    }
}
