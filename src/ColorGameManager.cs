using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Runs the colour mode: moves and spawns the shapes, each in one of seven colours, counts the
/// distance the player has run and keeps the distance records of the SaveManager up to date.
/// </summary>
public class ColorGameManager : MonoBehaviour
{
    public SaveManager savemanager;
    public ColorPlayer player; // For Reading PlayerHP and NoCrash

    public static int sumcombo = 0; // Best Combo of the run

    public float Distance; // Distance of this run, in metres
    public bool under50; // Is Player HP 50 or lower? ( Set by ColorPlayer )
    public float under50distance; // Distance run while Player HP is 50 or lower

    public float speed = 5f; // Shape Speed = Metres per second
    public float spawntime = 1.5f; // Seconds between two shapes
    public GameObject[] shapes; // The six shape prefabs
    public Transform spawnpoint; // Where the shapes come from
    public Color[] shapecolor; // The seven colours, in the order of ColorPlayer's colours

    public Text distancetext; // Distance Text UI
    public Text combotext; // Combo Text UI
    public float combotime = 0.5f; // How long the combo text shows

    public Animator RightArrow; // Shape Button Animation
    public Animator LeftArrow; // Colour Button Animation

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

            if (Distance > savemanager.Color_Distance) // New Record
            {
                savemanager.Color_Distance = Distance;
            }
            savemanager.Cumulative_Distance += step;
            if (player.NoCrash && Distance > savemanager.NoCrash_Distance) // No Crash Yet
            {
                savemanager.NoCrash_Distance = Distance;
            }

            // ColorPlayer sets under50distance back to 0 once HP is above 50.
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

    IEnumerator Spawn() // Spawns one random shape in a random colour every spawntime seconds
    {
        while (true)
        {
            yield return new WaitForSeconds(spawntime);
            GameObject shape = Instantiate(shapes[Random.Range(0, shapes.Length)], spawnpoint.position, Quaternion.identity);
            int color = Random.Range(1, 8); // Colours 1 to 7, as ColorPlayer's playershapecolorint
            shape.GetComponent<ShapeObj>().ObjShapeColor = color;
            shape.GetComponent<SpriteRenderer>().color = shapecolor[color - 1];
        }
    }

    public IEnumerator ComboTextEffect(bool show) // Shows the combo for a moment
    {
        combotext.text = ColorPlayer.combo + " Combo";
        combotext.gameObject.SetActive(show);
        yield return new WaitForSeconds(combotime);
        combotext.gameObject.SetActive(false);
    }

    public void ButtonClickAnimation() // Shape Button
    {
        RightArrow.SetTrigger("Click");
    }

    public void ButtonClickAnimation2() // Colour Button
    {
        LeftArrow.SetTrigger("Click");
    }
}
