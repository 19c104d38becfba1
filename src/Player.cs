using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class Player : MonoBehaviour
{
    public SaveManager savemanager;
    public int PlayerShape = 1; // initialize Playershape
    public float playerHP;     //Initialize PlayerHP
    public float playerMaxHP = 100;  //Initialize PlayerMaxHP
    public bool Nocrash = true;  //Initialize Nocrash Bool Variable

    public Image playerhpbar;    

    public Transform ShakeCamera;
    Vector3 ShakeCameraPos; // Camera place before any shake, where every shake puts it back

    [SerializeField] Sprite[] playerShapeImage;  //For Changing Player Image
    [SerializeField] NormalGameManager nmgm;   // For Calling Functions of NormalGameManager

    public GameObject[] _soundmager;    //For Calling Sound
    public GameObject DieWin;    //For Calling Player Dead Windo

    public AchivementShow achivementshow; //For Calling Achivemtn And Combo Texts

    public Text Achivementtext; // Combo Achivemtn Text UI
    
    public static int combo = 0; // Initialize  Variable Playercombo

     public float Endingtime; // Initialize  Variable Endingtime


    public NormalGameManager normalgamemanager; // Initialize Normalgamemanager

    void Start()
    {
        Time.timeScale = 1; // Initialize Timescale
        playerHP = playerMaxHP; // Initialize PlayerHP
        ShakeCameraPos = ShakeCamera.localPosition; // Keep Camera place for Shake
    }

    void Update()
    {
        ChangeShape(); // Funtion For Changing Shape
            PlayerHp_(); // Funtion PlayerHp_
    }

    void PlayerHp_()
    {
        // The bar is filled before clamping, so one frame may show over 100 HP or under 0.
        playerhpbar.fillAmount = playerHP / playerMaxHP; // PlayerHp Bar Will Be playerHP / playerMaxHP

        // HP is capped at 100 even if playerMaxHP is set higher.
        if (playerHP >= 100) // If Player HP bigger than 100  
        {
            playerHP = 100; // Player HP is equal to 100 ( We Don't need to exceed 100 )
        }
        else if (playerHP <= 0) // If Player HP Smaller than 0  
        {

            // Endingtime counts down only while HP is 0, so its inspector value is the delay
            // before the death window shows.
            Endingtime -= Time.deltaTime; // Calculate Endting time
            playerHP = 0; // Player HP is equal to 0 ( We Don't need to - Value )
            // Started every frame while dead, so several shakes overlap until Endingtime runs out.
            StartCoroutine(Shake(0.14f, 1)); // Calling function Shake 
            if (Endingtime <= 0)
            {
                StopAllCoroutines(); // Every Coroutine Stop ( Mostly Killing Sound)
                DieWin.SetActive(true); // Active Player Dead Windo😥
                Time.timeScale = 0; // Timescale OFF ( GamePause )
            }
            // Sent every frame while HP is 0, to the normal board whatever the mode.
            Social.ReportScore((long)normalgamemanager.Distance, "LEADERBOARD_ID_NORMAL", (bool success) => 
            { //It Apply an Archievment && Update the record to GooglePlayGames 
                if (success)
                {
                    
                }
            });
            
        }

        if (playerHP <= 50) // if Player Hp smaller than 50 - For activating an Archievment about 50ananas
        {
            normalgamemanager.under50 = true;
        }
        else // And Else
        {
            normalgamemanager.under50 = false;
        }
    }

    void ChangeShape() // For Changing Shape
    {
        // Shapes cycle through 1 to 6; 0 and 7 come from the arrow buttons and wrap on the next
        // Update, so for one frame the sprite stays unchanged.
        if (PlayerShape == 0) // Cuz when player press the left button, PlayerShape variable minus 1... 
        {
            PlayerShape = 6; // So if it smaller then 1, it is changed to 6
        }
        else if (PlayerShape == 1) // if PlayerShape == 1
        {
            this.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[0]; // Players's Image sprite = playerShapeImage[PlayerShape_1]
        }
        else if (PlayerShape == 2) // if PlayerShape == 2
        {
            this.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[1]; // Player's Image sprite = playerShapeImage[PlayerShape_2]
        }
        else if (PlayerShape == 3) // if PlayerShape == 3
        {
            this.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[2]; // Player's Image sprite = playerShapeImage[PlayerShape_3]
        }
        else if (PlayerShape == 4)// if PlayerShape == 4
        {
            this.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[3]; // Player's Image sprite = playerShapeImage[PlayerShape_4]
        }
        else if (PlayerShape == 5)// if PlayerShape == 5
        {
            this.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[4]; // Player's Image sprite = playerShapeImage[PlayerShape_5]
        }
        else if (PlayerShape == 6)// if PlayerShape == 6
        {
            this.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[5]; // Player's Image sprite = playerShapeImage[PlayerShape_6]
        }
        else if (PlayerShape == 7) // Cuz when player press the right button, PlayerShape variable add 1... 
        {
            PlayerShape = 1;   // So if it over 6, it is changed to 1
        }
    }


    void OnTriggerEnter2D(Collider2D col) // Wow....Trigger  Function
    {
        if (col.gameObject.CompareTag("Shape")) // If Player touch Shape object
        {
            GameObject shapeobjs = col.gameObject;// For Calling the object
            // Matching shape passes through: +1 HP, combo grows, and the best combo for the run is
            // kept in sumcombo.
            if (PlayerShape == (shapeobjs.GetComponent<ShapeObj>().objshape)) // if the object is same to Player Shape
            {
                this.transform.GetChild(0).GetComponent<Animator>().SetTrigger("Through"); // Player OBJ will be Animation Effect
                playerHP += 1; // playerHP ++
                _soundmager[2].GetComponent<AudioSource>().Play(); // Play Sound
                
                combo += 1; //Pplayer Cmombo ++

                // Combo das combo
                if (NormalGameManager.sumcombo <= combo)
                {
                    NormalGameManager.sumcombo = combo;
                }

                StartCoroutine(nmgm.ComboTextEffect(true)); // Combo Text will be showed

                // Only the run's best combo is stored here; the all-mode counter grows by one per
                // pass.
                savemanager.Normal_Combo = NormalGameManager.sumcombo; //SaveNormalGameCombo
                savemanager.All_Mode_Total_Combo ++; //SaveAllCombo

                // Only shapes 1 to 5 have counters; passing shape 6 adds no per-shape statistic.
                if (shapeobjs.GetComponent<ShapeObj>().objshape == 1) // if object is Circle
                {
                    savemanager.Normal_Circle_Through++; // NormalGameCircleCount
                    
                }
                else if(shapeobjs.GetComponent<ShapeObj>().objshape == 2) // if object is WaterDrop
                {
                    savemanager.Normal_WaterDrop_Through++; // NormalGameWaterDropCount
                }
                else if (shapeobjs.GetComponent<ShapeObj>().objshape == 3) // if object is Triangle
                {
                    savemanager.Normal_Triangle_Through++; // NormalGameTriangleCount
                }
                else if (shapeobjs.GetComponent<ShapeObj>().objshape == 4) // if object is Square
                {
                    savemanager.Normal_Square_Through++; // NormalGameSquareCount
                }
                else if(shapeobjs.GetComponent<ShapeObj>().objshape == 5) // if object is PentaGone
                {
                    savemanager.Normal_Pentagon_Through++; // NormalGamePentagonCount
                }
               
            }
            else                                          // if Player touch Shape and not Same Shape Object
            {
                _soundmager[1].GetComponent<AudioSource>().Play(); // Play Sound

                Handheld.Vibrate(); // Vroom Vroom ( Vibration )
                this.transform.GetChild(0).GetComponent<Animator>().SetTrigger("Hurt"); // PlayerShape Hurt - Careful Player
                Destroy(col.gameObject); // LOL Kill it!!
                StartCoroutine(Shake(0.14f, 1)); // Camera Shake!!
                Nocrash = false; // Initvate Archievment become "FALSE"
                playerHP -= 30; // Hp - =30
                combo = 0;  // So if it  play, combo = 0
            }
        }
    }

    public void IncreaseShape()     // what a user of Player Object see below shows...
    {
        // Input is ignored while paused, because the time scale stops the game but not UI buttons.
        if (Pause.pausing == false) // Pause.Pausing is true = Don't pushed Right arrow button.
        {
            PlayerShape += 1; // add 1
            _soundmager[0].GetComponent<AudioSource>().Play(); // Play Sound
            normalgamemanager.ButtonClickAnimation(); // Animaion Rotate object 
        }
    }

    public void DecreaseShape() // as same... it is the left arrow button
    {
        if (Pause.pausing == false)// Pause.Pausing is true = Don't pushed Left arrow button.
        {
            PlayerShape -= 1;// minus 1 
            _soundmager[0].GetComponent<AudioSource>().Play();// Play Sound
            normalgamemanager.ButtonClickAnimation2(); // Animaion Rotate object 
        }
    }

    // For Making To Shake Effect!
    public IEnumerator Shake(float duration, float magnitude)
    {
        Vector3 originalpos = ShakeCameraPos;
        float elapsed = 0f;

        while (elapsed < duration)
        {
            // Once the death delay has run out, it puts the camera back and stops at once.
            if (Endingtime <= 0)
            {
                ShakeCamera.localPosition = originalpos;
                yield break;
            }
            float x = Random.Range(-1f, 1f) * magnitude;
            float y = Random.Range(-1f, 1f) * magnitude;

            ShakeCamera.localPosition = new Vector3(x, y, originalpos.z);

            // Time.deltaTime is 0 while the time scale is 0, so a shake started during pause would
            // not end.
            elapsed += Time.deltaTime;
            yield return null;
        }
        ShakeCamera.localPosition = originalpos;

    }


}
