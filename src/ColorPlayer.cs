/*
 * Drives the player in color mode. Button handlers step a shape code and a color code, and Update
 * maps both onto the child sprite and refreshes the health bar each frame. Each trigger with a
 * "Shape" object compares both codes with its ShapeObj. A match heals, extends the combo and bumps
 * saved statistics, while a mismatch destroys the obstacle, costs health, vibrates and shakes the
 * camera. At zero health an ending countdown runs before the death panel appears and time is
 * frozen.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using System.Collections;

public class ColorPlayer : MonoBehaviour
{
    public SaveManager savemanager;

    public float playerHP; // 플레이어 체력
    public Image playerhpbar; // 플레이어 체력바

    /// <summary>
    /// Static, so the streak outlives this instance; it is cleared only by a mismatch here.
    /// </summary>
    public static int combo = 0;

    public Transform ShakeCamera;
    /// <summary>
    /// Captured once in Start so every shake, even overlapping ones, returns the camera to this
    /// rest position rather than to a shaken offset.
    /// </summary>
    private Vector3 ShakeCameraPos; // 흔들기 전 카메라 위치

    public int PlayerShape = 1; // 플레이어 모양
    public int playershapecolorint = 1; // 색상모드

    /// <summary>
    /// Indexed by PlayerShape - 1, so it needs six sprites for codes 1 to 6.
    /// </summary>
    [SerializeField]
    private Sprite[] playerShapeImage; // 플레이어 모양 스프라이트
    /// <summary>
    /// Indexed by playershapecolorint - 1, so it needs seven colors for codes 1 to 7.
    /// </summary>
    [SerializeField]
    private Color[] playershapecolor; // 플레이어 색상스프라이트
    /// <summary>
    /// Index 0 plays on button presses, 1 on a mismatch and 2 on a match.
    /// </summary>
    public GameObject[] _soundmager; // 사운드매니저

    public float playerMaxHP = 100f;

    public bool NoCrash = true;
    [SerializeField]
    private ColorGameManager Cgm;
    public GameObject DieWin;
    public ColorGameManager colorgamemanager;

    /// <summary>
    /// Seconds of shaking after health reaches zero before the death panel; it counts down only
    /// while health is zero.
    /// </summary>
    public float Endingtime;

    private void Start()
    {
        // timeScale is global and a death below sets it to 0, so it is reset here at the start.
        Time.timeScale = 1;
        playerHP = playerMaxHP;
        ShakeCameraPos = ShakeCamera.localPosition;
    }
    private void Update()
    {
        ChangeShape();
        ChangeShapeColor();
        PlayerHp_();
    }
    private void PlayerHp_() //플레이어 체력바
    {
        playerhpbar.fillAmount = playerHP / playerMaxHP; // 체력바 다르게
        // Caps health at 100; a match at 100 adds 1, which this removes on the next frame.
        if (playerHP >= 100)
        {
            playerHP = 100;
        }
        else if (playerHP <= 0)
        {
            // Runs on each frame while dead: the timer falls, another Shake starts and the
            // distance is reported, so an Endingtime of 1 gives about one second of this.
            Endingtime -= Time.deltaTime;
            StartCoroutine(Shake(0.14f, 1f));
            playerHP = 0;
            if (Endingtime <= 0)
            {
                StopAllCoroutines();
                DieWin.SetActive(true);
                // With timeScale 0, Time.deltaTime is 0, so Endingtime stops falling.
                Time.timeScale = 0;
            }

            Social.ReportScore((long)colorgamemanager.Distance, "YOUR_COLOR_MODE_LEADERBOARD_ID", (bool success) => { });
        }
        // At exactly 50 the flag is set; rising above 50 clears it and zeroes the manager's
        // under50distance.
        if (playerHP <= 50)
        {
            colorgamemanager.under50 = true;
        }
        else
        {
            colorgamemanager.under50 = false;
            colorgamemanager.under50distance = 0;
        }
    }
    private void ChangeShape() // 플레이어 모양전환
    {
        // Wraps between 1 and 6: 0 becomes 6 and 7 becomes 1, and the sprite for the new code is
        // drawn on the next frame's call.
        if (PlayerShape == 0) PlayerShape = 6;
        else if (PlayerShape == 1) transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[0];
        else if (PlayerShape == 2) transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[1];
        else if (PlayerShape == 3) transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[2];
        else if (PlayerShape == 4) transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[3];
        else if (PlayerShape == 5) transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[4];
        else if (PlayerShape == 6) transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[5];
        else if (PlayerShape == 7) PlayerShape = 1;
    }
    private void ChangeShapeColor() // 모양색상변화
    {
        // Same wrap for colors over 1 to 7: 0 becomes 7 and 8 becomes 1.
        if (playershapecolorint == 0) playershapecolorint = 7;
        else if (playershapecolorint == 1) transform.GetChild(0).GetComponent<SpriteRenderer>().color = playershapecolor[0];
        else if (playershapecolorint == 2) transform.GetChild(0).GetComponent<SpriteRenderer>().color = playershapecolor[1];
        else if (playershapecolorint == 3) transform.GetChild(0).GetComponent<SpriteRenderer>().color = playershapecolor[2];
        else if (playershapecolorint == 4) transform.GetChild(0).GetComponent<SpriteRenderer>().color = playershapecolor[3];
        else if (playershapecolorint == 5) transform.GetChild(0).GetComponent<SpriteRenderer>().color = playershapecolor[4];
        else if (playershapecolorint == 6) transform.GetChild(0).GetComponent<SpriteRenderer>().color = playershapecolor[5];
        else if (playershapecolorint == 7) transform.GetChild(0).GetComponent<SpriteRenderer>().color = playershapecolor[6];
        else if (playershapecolorint == 8) playershapecolorint = 1;
    }
    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.CompareTag("Shape"))
        {
            GameObject Obj = col.gameObject;
            // A pass needs both codes to equal the obstacle's, so the right shape in the wrong
            // color counts as a hit.
            if (PlayerShape == Obj.GetComponent<ShapeObj>().objshape && playershapecolorint == Obj.GetComponent<ShapeObj>().ObjShapeColor)
            {

                transform.GetChild(0).GetComponent<Animator>().SetTrigger("Through");
                playerHP += 1;
                _soundmager[2].GetComponent<AudioSource>().Play();
                combo++;

                savemanager.All_Mode_Total_Combo += 1;
                // sumcombo keeps the best streak, e.g. combo 12 after a best of 10 raises it to
                // 12, which is then copied into the save data.
                if (ColorGameManager.sumcombo <= combo)
                {
                    ColorGameManager.sumcombo = combo;
                }
                savemanager.Color_Combo = ColorGameManager.sumcombo;
                // Only codes 1 to 5 have a through counter; shape 6 still extends the combo but
                // adds no per-shape count.
                if (Obj.GetComponent<ShapeObj>().objshape == 1)
                {
                    savemanager.Color_Circle_Through += 1;
                }
                else if (Obj.GetComponent<ShapeObj>().objshape == 2)
                {
                    savemanager.Color_WaterDrop_Through += 1;
                }
                else if (Obj.GetComponent<ShapeObj>().objshape == 3)
                {
                    savemanager.Color_Triangle_Through += 1;
                }
                else if (Obj.GetComponent<ShapeObj>().objshape == 4)
                {
                    savemanager.Color_Square_Through += 1;
                }
                else if (Obj.GetComponent<ShapeObj>().objshape == 5)
                {
                    savemanager.Color_Pentagon_Through += 1;
                }
                StartCoroutine(Cgm.ComboTextEffect(true));
            }
            else
            {
                _soundmager[1].GetComponent<AudioSource>().Play();
                Handheld.Vibrate();
                transform.GetChild(0).GetComponent<Animator>().SetTrigger("Hurt");
                // Only mismatched obstacles are removed here; matched ones are left to pass
                // through.
                Destroy(col.gameObject);
                StartCoroutine(Shake(0.14f, 1f));
                // From full health, four misses go 100, 70, 40, 10, -20; the next Update sets 0
                // and starts the ending countdown.
                playerHP -= 30;
                combo = 0;
                NoCrash = false;
            }
        }

    }
    public void IncreaseShape() // 모양을 추가하는 함수
    {
        // Presses are ignored while Pause.pausing is set; a code of 7 is wrapped to 1 by
        // ChangeShape.
        if (!Pause.pausing)
        {
            PlayerShape += 1;
            _soundmager[0].GetComponent<AudioSource>().Play();
            colorgamemanager.ButtonClickAnimation();
        }
    }
    public void ColorShape()
    {
        if (!Pause.pausing)
        {
            // A code of 8 is wrapped to 1 by ChangeShapeColor.
            playershapecolorint += 1;
            _soundmager[0].GetComponent<AudioSource>().Play();
            colorgamemanager.ButtonClickAnimation2();
        }
    }
    public IEnumerator Shake(float duration, float magnitude)
    {
        Vector3 originalpos = ShakeCameraPos;
        float elapsed = 0f;
        while (elapsed < duration)
        {
            // Puts the camera back and ends the shake once the ending timer has run out.
            if (Endingtime <= 0) { ShakeCamera.localPosition = originalpos; yield break; }
            // Offsets replace x and y rather than add to the rest position, so magnitude 1 places
            // the camera within a 2 by 2 square around its local origin, keeping only the rest z.
            float x = Random.Range(-1f, 1f) * magnitude;
            float y = Random.Range(-1f, 1f) * magnitude;
            ShakeCamera.localPosition = new Vector3(x, y, originalpos.z);

            // Uses scaled time, so a duration of 0.14 lasts about 8 to 9 frames at 60 fps.
            elapsed += Time.deltaTime;

            yield return null;
        }
        ShakeCamera.localPosition = originalpos;
    }
}
