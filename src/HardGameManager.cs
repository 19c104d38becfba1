using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Runs the hard mode, faster than the normal one: moves and spawns the shapes, counts the
/// distance the player has run and keeps the distance records of the SaveManager up to date.
/// </summary>
public class HardGameManager : MonoBehaviour
{
    public SaveManager savemanager;
    public HardPlayer player; // For Reading PlayerHP and NoCrash

    public static int sumcombo = 0; // Best Combo of the run

    public float Distance; // Distance of this run, in metres
    public bool under50; // Is Player HP 50 or lower? ( Set by HardPlayer )
    public float under50distance; // Distance run while Player HP is 50 or lower

    public float speed = 8f; // Shape Speed = Metres per second
    public float spawntime = 1f; // Seconds between two shapes
    public GameObject[] shapes; // The six shape prefabs
    public Transform spawnpoint; // Where the shapes come from

    public Text distancetext; // Distance Text UI
    public Text combotext; // Combo Text UI
    public float combotime = 0.5f; // How long the combo text shows

    public Animator RightArrow; // Right Arrow Button Animation
    public Animator LeftArrow; // Left Arrow Button Animation

    void Start()
    {
        // Shapes come from the right, so they move to the left.
        ShapeObj.ShapeSpeed = -speed;
        StartCoroutine(Spawn());
    }

    void Update()
    {
        // The run ends with the player's HP, so the distance stops at death.
        if (player.playerHP > 0)
        {
            float step = speed * Time.deltaTime;
            Distance += step;
            distancetext.text = (int)Distance + "M";

            if (Distance > savemanager.Hard_Distance) // New Record
            {
                savemanager.Hard_Distance = Distance;
            }
            savemanager.Cumulative_Distance += step;
            if (player.NoCrash && Distance > savemanager.NoCrash_Distance) // No Crash Yet
            {
                savemanager.NoCrash_Distance = Distance;
            }

            // HardPlayer sets under50distance back to 0 once HP is above 50.
            if (under50)
            {
                under50distance += step;
                if (under50distance > savemanager.Hp_Under_50_Distance)
                {
                    savemanager.Hp_Under_50_Distance = under50distance;
                }
            }
        }
    }

    IEnumerator Spawn() // Spawns one random shape every spawntime seconds
    {
        while (true)
        {
            yield return new WaitForSeconds(spawntime);
            Instantiate(shapes[Random.Range(0, shapes.Length)], spawnpoint.position, Quaternion.identity);
        }
    }

    public IEnumerator ComboTextEffect(bool show) // Shows the combo for a moment
    {
        combotext.text = HardPlayer.combo + " Combo";
        combotext.gameObject.SetActive(show);
        yield return new WaitForSeconds(combotime);
        combotext.gameObject.SetActive(false);
    }

    public void ButtonClickAnimation() // Right Arrow Button
    {
        RightArrow.SetTrigger("Click");
    }

    public void ButtonClickAnimation2() // Left Arrow Button
    {
        LeftArrow.SetTrigger("Click");
    }
}
