using UnityEngine;
using UnityEngine.SceneManagement;
using MarchingBytes;
public class Pause : MonoBehaviour
{
    public SaveManager savemanager;
    public GameObject PauseWindow; // Active Window
    public static bool pausing; // Is the game paused?

    void Start()
    {
        // Static state carries over between scenes, so it is cleared when each scene starts.
        pausing = false; // initialize variable pausing. 
        // Reads SaveManager from this object and overrides any inspector value, so one must sit on
        // the same GameObject.
        savemanager = GetComponent<SaveManager>();
    }

    void Update()
    {

    }
    public void _Pausing() // Funciton _Pausing
    {
        pausing = !pausing;
        if (pausing == true) // Imagine if Callbutton Pausing is "True"...
        {
            Time.timeScale = 0; // Timescale is off - Pausing Here...And..
            PauseWindow.SetActive(true); //  Pausing Window is active in Canvas.
        }
        else //And then, Imagine if Callbutton Pausing is "False"...
        {
            Time.timeScale = 1; // Timescale is on
            PauseWindow.SetActive(false); //  Pausing Window is active false in Canvas.
        }
    }

    public void Back() // Back button.
    {
        // Static combos survive scene loads, so all three modes are cleared before returning to
        // the menu.
        SceneManager.LoadScene("0.Main"); // Loading main scene.
        Time.timeScale = 1; // Timescale is on
        Player.combo = 0;  // Player Combo is 0
        HardPlayer.combo = 0;
        ColorPlayer.combo = 0;
        Debug.Log(Advertisement._5Dead);
        
    }

    /// <summary>
    /// Restart covers normal mode, Restart2 hard and Restart3 colour; each clears that mode's
    /// static combo so the new run starts at zero.
    /// </summary>
    public void Restart() // Restart button.
    {
        SceneManager.LoadScene("2.Normal");// Loading Normal scene.
        Time.timeScale = 1; // Timescale is on     
        Player.combo = 0;
        NormalGameManager.sumcombo = 0;
        savemanager.Total_Play++;
    }

    public void Restart2() // Restart button.
    {
        SceneManager.LoadScene("3.Hard");// Loading Hard scene.
        Time.timeScale = 1; // Timescale is on     

        HardPlayer.combo = 0;
        HardGameManager.sumcombo = 0;

        savemanager.Total_Play++;
    }
    public void Restart3() // Restart button.
    {
        SceneManager.LoadScene("4.Color");// Loading Color scene.
        Time.timeScale = 1; // Timescale is on     

        ColorPlayer.combo = 0;

        savemanager.Total_Play++;
    }
}
