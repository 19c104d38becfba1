/*
 * Drives the player in hard mode, where buttons step a shape code up or down and Update draws the
 * matching sprite and refreshes the health bar. Each trigger with a "Shape" object compares only
 * the shape code with its ShapeObj. Matches heal by one, extend the combo and update saved
 * statistics, while mismatches destroy the obstacle, cost 30 health, shake the camera and vibrate.
 * Reaching zero health runs an ending countdown before the death panel is shown and time is
 * frozen.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using System.Collections;
public class HardPlayer : MonoBehaviour
{
    public SaveManager savemanager;

    public Animator ClickAnimation;
    /// <summary>
    /// Static, so it outlives this instance; it is reset only on a mismatch.
    /// </summary>
    public static int combo = 0;

    public float playerHP; // 플레이어 체력
    public Image playerhpbar; // 플레이어 체력바

    public Transform ShakeCamera;
    /// <summary>
    /// Taken once in Start so every shake returns to this rest position.
    /// </summary>
    private Vector3 ShakeCameraPos; // 흔들기 전 카메라 위치

    public int PlayerShape = 1; // 플레이어 모양

    /// <summary>
    /// Indexed by PlayerShape - 1, so it needs six sprites for codes 1 to 6.
    /// </summary>
    [SerializeField]
    private Sprite[] playerShapeImage; // 플레이어 모양 스프라이트
    [SerializeField]
    private HardGameManager Hgm;
    /// <summary>
    /// Index 0 plays on button presses, 1 on a mismatch and 2 on a match.
    /// </summary>
    public GameObject[] _soundmager; // 사운드매니저

    public float playerMaxHP = 100f;

    public bool NoCrash = true;
    public GameObject DieWin;

    public HardGameManager hardgamemanager;

    public float Endingtime;
    private void Start()
    {
        // timeScale is global and set to 0 on death below, so each start resets it.
        Time.timeScale = 1;
        playerHP = playerMaxHP;
        ShakeCameraPos = ShakeCamera.localPosition;
    }
    private void Update()
    {
        ChangeShape();
        PlayerHp_();
    }
    private void PlayerHp_() //플레이어 체력바
    {
        playerhpbar.fillAmount = playerHP / playerMaxHP; // 체력바 다르게
        // Caps at 100; a match at full health adds 1, which is removed on the next frame.
        if (playerHP >= 100)
        {
            playerHP = 100;
        }
        else if (playerHP <= 0)
        {
            // Each dead frame lowers the timer, starts another Shake and reports the distance;
            // once the timer reaches 0 the panel shows and timeScale 0 halts the countdown.
            Endingtime -= Time.deltaTime;
            StartCoroutine(Shake(0.14f, 1f));
            playerHP = 0;
            if (Endingtime <= 0)
            {
                DieWin.SetActive(true);
                StopAllCoroutines();
                Time.timeScale = 0;
            }
            Social.ReportScore((long)hardgamemanager.Distance, "YOUR_HARD_MODE_LEADERBOARD_ID", (bool success) => { });
        }
        // The flag is set at 50 or below; climbing above 50 clears it and zeroes under50distance.
        if (playerHP <= 50)
        {
            hardgamemanager.under50 = true;
        }
        else
        {
            hardgamemanager.under50 = false;
            hardgamemanager.under50distance = 0;
        }
    }
    private void ChangeShape() // 플레이어 모양전환
    {
        // 0 wraps to 6 and 7 to 1, so IncreaseShape and DecreaseShape cycle through six shapes,
        // with the new sprite drawn on the next frame.
        if (PlayerShape == 0) PlayerShape = 6;
        else if (PlayerShape == 1) transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[0];
        else if (PlayerShape == 2) transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[1];
        else if (PlayerShape == 3) transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[2];
        else if (PlayerShape == 4) transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[3];
        else if (PlayerShape == 5) transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[4];
        else if (PlayerShape == 6) transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = playerShapeImage[5];
        else if (PlayerShape == 7) PlayerShape = 1;
    }
    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.CompareTag("Shape"))
        {
            GameObject Obj = col.gameObject;
            // Color is not checked in this mode; only the shape code must equal the obstacle's.
            if (PlayerShape == Obj.GetComponent<ShapeObj>().objshape)
            {

                transform.GetChild(0).GetComponent<Animator>().SetTrigger("Through");
                playerHP += 1;
                _soundmager[2].GetComponent<AudioSource>().Play();
                combo++;

                savemanager.All_Mode_Total_Combo += 1;
                // Keeps the best streak, e.g. combo 8 over a best of 5 makes it 8, and then saves
                // it.
                if (HardGameManager.sumcombo <= combo)
                {
                    HardGameManager.sumcombo = combo;
                }
                savemanager.Hard_Combo = HardGameManager.sumcombo;
                StartCoroutine(Hgm.ComboTextEffect(true));
                // Shape 6 has no through counter.
                if (Obj.GetComponent<ShapeObj>().objshape == 1)
                {
                    savemanager.Hard_Circle_Through += 1;
                }
                else if (Obj.GetComponent<ShapeObj>().objshape == 2)
                {
                    savemanager.Hard_WaterDrop_Through += 1;
                }
                else if (Obj.GetComponent<ShapeObj>().objshape == 3)
                {
                    savemanager.Hard_Triangle_Through += 1;
                }
                else if (Obj.GetComponent<ShapeObj>().objshape == 4)
                {
                    savemanager.Hard_Square_Through += 1;
                }
                else if (Obj.GetComponent<ShapeObj>().objshape == 5)
                {
                    savemanager.Hard_Pentagon_Through += 1;
                }
            }
            else
            {
                _soundmager[1].GetComponent<AudioSource>().Play();
                transform.GetChild(0).GetComponent<Animator>().SetTrigger("Hurt");
                // Only mismatched obstacles are destroyed; matched ones keep moving through.
                Destroy(col.gameObject);
                StartCoroutine(Shake(0.14f, 1f));
                Handheld.Vibrate();
                // Four misses from 100 leave -20, which the next Update turns into 0 and the death
                // countdown.
                playerHP -= 30;
                combo = 0;
                NoCrash = false;
            }
        }

    }
    public void IncreaseShape() // 모양을 추가하는 함수
    {
        if (!Pause.pausing)
        {
            // Ignored while paused; a code of 7 is wrapped to 1 by ChangeShape.
            PlayerShape += 1;
            _soundmager[0].GetComponent<AudioSource>().Play();
            hardgamemanager.ButtonClickAnimation();
        }
    }
    public void DecreaseShape() // 모양을 줄이는 함수
    {
        if (!Pause.pausing)
        {
            // A code of 0 is wrapped to 6 by ChangeShape.
            PlayerShape -= 1;
            _soundmager[0].GetComponent<AudioSource>().Play();
            hardgamemanager.ButtonClickAnimation2();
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
            // Offsets replace x and y rather than add to them, so magnitude 1 places the camera
            // within a 2 by 2 square around its local origin, keeping the rest z.
            float x = Random.Range(-1f, 1f) * magnitude;
            float y = Random.Range(-1f, 1f) * magnitude;
            ShakeCamera.localPosition = new Vector3(x, y, originalpos.z);

            elapsed += Time.deltaTime;

            yield return null;
        }
        ShakeCamera.localPosition = originalpos;
    }
}
