/*
 * Shows an achievement popup: a copy of the given prefab goes under a parent, slides down, fades
 * out after three seconds and is destroyed at five. Both coroutines run on the instance stored in
 * Awake, so showAchivement needs a live instance first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AchivementShow : MonoBehaviour
{
    private static AchivementShow instance;

    public SaveManager savemanager;

    private void Awake()
    {
        instance = this;
    }

    public static void showAchivement(GameObject AchivementBox, Transform achivementparent)
    {
        GameObject a = Instantiate(AchivementBox, new Vector2(0, 432), Quaternion.identity, achivementparent);
        // This replaces the spawn position at once with a world position.
        a.transform.position = new Vector2(0, 6);   // 在画布里的坐标
        instance.StartCoroutine(Move(a));
        instance.StartCoroutine(Fade(a));
        Destroy(a, 5);
    }

    private static IEnumerator Move (GameObject a)
    {
        while (a != null)
        {
            // Moving from y 6 to y 4 at 1 unit per second takes 2 s. The loop ends once Destroy
            // removes the object, because Unity's null check treats destroyed objects as null.
            a.transform.position = Vector2.MoveTowards(a.transform.position, new Vector2(0, 4), 1 * Time.deltaTime);    // 展示时刻
            yield return null;
        }
        
    }

    private static IEnumerator Fade(GameObject a)
    {
        yield return new WaitForSeconds(3);
        // Ten steps from 1 down to about 0.1, 0.05 s apart, end near 3.5 s, before the 5 s destroy.
        for (float i = 1; i >= 0; i -= 0.1f)
        {
            Color c = a.GetComponent<UnityEngine.UI.Image>().color;
            c.a = i;
            a.GetComponent<UnityEngine.UI.Image>().color = c;
            // Child 0 must have a Text component, or this throws.
            Color tc = a.transform.GetChild(0).GetComponent<UnityEngine.UI.Text>().color;
            tc.a = i;
            a.transform.GetChild(0).GetComponent<UnityEngine.UI.Text>().color = tc;
            yield return new WaitForSeconds(0.05f);
        }
    }

}
