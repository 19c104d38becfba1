using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.SceneManagement;
public class MainManager : MonoBehaviour
{
    public SaveManager savemanager;       
    public static int SelectDifficult = 1; // Which Challenge Mode is it ? (Normal or Hard or Color)

    public Advertisement advertisement;


    public bool Settingshow; // is It Open Setting Window?   
    [SerializeField] GameObject SettingObj; // Setting OBJ        
    
    public bool LeaderBoardshow; // is It Open LeaderBoard Window?   
    [SerializeField] GameObject LeaderBoardobj; // LeaderBoard OBJ          
    
    public VideoPlayer videop; // Backround VideoPlayer
    public GameObject BackGround; // BackGround OBJ
    float videoloadingtime; // Video Loading Time
    
    [SerializeField] Text Difficulttext; // Difficulty text
    
    public bool achivementBoardshow;  // is It Open Archivment Window?   
    [SerializeField] GameObject AchivementBoardObj; // Achivement Boarg OBJ
    
    public GameObject[] KorDifficult; // Moding Kor Difficulty Text OBJ Contaner

    public GameObject[] Sound; // Sound ON Off Image

    /// <summary>
    /// The time scale is reset because a game scene may have been left at 0 by pause or death.
    /// </summary>
    void Start() // Start Function
    {
        Time.timeScale = 1; // Timescale = 1
        videop.Play(); // Play VideoPlayer
    }


    void Update()
    {
        Window();       // Moving - Window Function

        if (videop.isActiveAndEnabled) // If VideoPlayer is Active And Endabled
        {
            videoloadingtime += Time.deltaTime; // Calculating Video Loading Time

            // Once the player has been active for one second, the still backdrop is hidden so the
            // video shows.
            if (videoloadingtime >= 1f) // If Loading ended in within 1s
            {
                BackGround.SetActive(false); // Hide BackGround OBJ
            }

            //If Player Dead for over 5 and pass two seconds. App will popout Advertisement.
            if (Advertisement._5Dead >= 5 && advertisement.elapsedtime >= 2f) 
            {
                advertisement.ShowInterstitialAd(); // Turn on - Advertisement Functioin
                Advertisement._5Dead = 0; // Advertisement._5Dead = 0
                advertisement.elapsedtime = 0; // advertisement.elapsedtime = 0
            }
        }
        // Left and Right step the mode with no bounds; 0 wraps to 3 and 4 wraps to 1 here on the
        // next frame. Values past these, such as -1 or 5, are not handled.
        if (SelectDifficult == 0) // if SelectDifficulty == 0 ( Color Mode )
        {
            SelectDifficult = 3;
        }
        else if(SelectDifficult == 1) // if SelectDifficulty == 1 ( Normal Mode )
        {
            Difficulttext.text = "Normal Mode"; // Difficult text - Text = Normal Mode

            // The three entries follow the mode order normal, hard, colour, so KorDifficult needs
            // at least three elements.
            KorDifficult[0].SetActive(true);            
            KorDifficult[1].SetActive(false);            
            KorDifficult[2].SetActive(false);
        }
        else if(SelectDifficult == 2) // if SelectDifficulty == 2 ( Hard Mode )
        {
            Difficulttext.text = "Hard Mode"; // Difficult text - Text = Hard Mode  

            KorDifficult[0].SetActive(false);
            KorDifficult[1].SetActive(true);
            KorDifficult[2].SetActive(false);
        }
        else if(SelectDifficult == 3) // if SelectDifficulty == 3 ( Color Mode )
        {
            Difficulttext.text = "Color Mode"; // Difficult text - Text = Color Mode  

            KorDifficult[0].SetActive(false);
            KorDifficult[1].SetActive(false);
            KorDifficult[2].SetActive(true);
        }
        else if(SelectDifficult == 4) // if SelectDifficulty == 4 ( Normal Mode )
        {
        SelectDifficult = 1;  
        }

      
        // On Android the back key maps to Escape, so it quits from the menu.
        if (Input.GetKeyDown(KeyCode.Escape)) // if Player touch the Device back button
        {
            Application.Quit(); // Quit Application
        }
    }


    /// <summary>
    /// The three windows are driven by their flags every frame, so buttons change only the flags.
    /// </summary>
    void Window() // if Setting or LeaderBoard Window is active over true, Don't Render ( improve framerate)
    {
        if (Settingshow) // is Setting Window OPEN ?
        {
            SettingObj.SetActive(true);
        }
        else // is Setting Window is CLOSED ?
        {
            SettingObj.SetActive(false);
        }


        if (LeaderBoardshow) // is LeaderBoard Window OPEN ?
        {
            LeaderBoardobj.SetActive(true);
        }
        else // is LeaderBoard Window CLOSED ?
        {
            LeaderBoardobj.SetActive(false);
        }


        if (achivementBoardshow) // is Achivement Window OPEN ?
        {
            AchivementBoardObj.SetActive(true);
        }
        else // is Achivement Window CLOSED ?
        {
            AchivementBoardObj.SetActive(false);
        }
    }

    public void FaceBook() // Open the Facebook page
    {
        Application.OpenURL("https://www.facebook.com/pg/examplestudio/posts/?ref=page_internal");
        savemanager.Go_To_FaceBook = true;
    }

    public void InstartGram() // Open the Instagram page
    {
        Application.OpenURL("https://www.instagram.com/_examplestudio/");
    }

    public void Setting() // Setting Button - Open or Close Setting Windoe
    {
        Settingshow = !Settingshow; // !Settingshow - if it is true, then ++ false.
    }

    public void LeaderBoard() // LeaderBoard Button - Open or Close LeaderBoard Windoe
    {
        LeaderBoardshow = !LeaderBoardshow;
    }

    public void AchivementBoard() // Archivement Button - Open or Close Archivement Windoe
    {
        achivementBoardshow = !achivementBoardshow;
    }

    public void AllCloseWindow() // Setting or LeaderBoard or Achivement Windows are all falsed.
    {
        LeaderBoardshow = false;
        Settingshow = false;
        achivementBoardshow = false;
    }

    /// <summary>
    /// The mode is not passed on here; the loading scene reads the static SelectDifficult.
    /// </summary>
    public void GameStart() // GameStart Button - Start Game!
    {
        SceneManager.LoadScene("1.Loading"); // Loading GamePlay Scene 
        savemanager.Total_Play++; // Logging Total_Play in SaveManager
    }

    public void Left()//Left_Setting_Arrow Button - What a challenge method do you want to choose? = SelectDifficult -= 1
    {
        SelectDifficult--;
    }
    public void Right()//Right_Setting_Arrow Button - What a challenge method do you want to choose? = SelectDifficult += 1
    {
        SelectDifficult++;
    }
    public void SoundOnOff() // OnOff Button - SoundManager
    {
        SoundManager._SoundManagerisActive = !SoundManager._SoundManagerisActive;

        // Sound[1] is the image shown while sound is off, so it is hidden when sound is on;
        // Sound[0] plays the same role for music.
        if (SoundManager._SoundManagerisActive) // Call But If it is true... turn Change to False
        {
            Sound[1].gameObject.SetActive(false);
        }
        else // Call But If it is false... turn Change to True
        {
            Sound[1].gameObject.SetActive(true);
        }
    }
    public void BgmOnOff() // OnOff Button - BgmManager
    {
        SoundManager._BgmManagerisActive = !SoundManager._BgmManagerisActive;
        if (SoundManager._BgmManagerisActive) // Call But If it is true... turn Change to False
        {
            Sound[0].gameObject.SetActive(false);
        }
        else // Call But If it is false... turn Change to True
        {
            Sound[0].gameObject.SetActive(true);
        }
    }
}
