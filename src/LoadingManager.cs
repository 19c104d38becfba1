using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using MarchingBytes;

public class LoadingManager : MonoBehaviour
{

    private AsyncOperation async_operation;
    public GameObject fade;
    public bool fadein = true;

    /// <summary>
    /// Picks the scene from the static mode chosen in the main menu; any value other than 1, 2 or 3
    /// starts no load, so only the fade-in runs.
    /// </summary>
    void Start() // Start function - Begin By Loading LodaingScene
    {
        if (MainManager.SelectDifficult == 1) // if SelectDifficulty == 1 ( Normal Mode ) Loading Normal Scene
        {
            StartCoroutine(Loading("2.Normal"));
        }
        else if(MainManager.SelectDifficult == 2) // if SelectDifficulty == 2 ( Hard Mode ) Loading Hard Ehallenge Scene
        {
            StartCoroutine(Loading("3.Hard"));
        }
        else if(MainManager.SelectDifficult == 3) // if SelectDifficulty == 3 ( Color Mode ) Loading Color Challenge Scene
        {
            StartCoroutine(Loading("4.Color"));
        }


        StartCoroutine(FadeImage(fadein));

    }
    void Update()
    {

    }

    IEnumerator Loading(string LoadingScene) // Loading Coroutine Function
    {
        async_operation = SceneManager.LoadSceneAsync(LoadingScene);
        // With activation held back, progress stops at 0.9 and isDone stays false until activation
        // is allowed again.
        async_operation.allowSceneActivation = false; // Loading ended at 90%.

        while (!async_operation.isDone)
        {
            // From 0.7 on, the fade-out starts once; clearing fadein keeps it from being restarted
            // every frame and ends the fade-in.
            if (async_operation.progress >= 0.7f)
            {

                if (fadein)
                {
                    fadein = false;
                    StartCoroutine(FadeImage(fadein));
                }
            }

            // Exact float compare; it works only because progress settles at 0.9 while activation
            // is held.
            if (async_operation.progress == 0.9f)
            {
                async_operation.allowSceneActivation = true;
            }
            yield return null;
        }
    }
    IEnumerator FadeImage(bool fadeAway)
    {
        if (fadeAway)
        {
            // Alpha moves by frame time, one whole fade a second whatever the frame rate; the
            // fade-in stops once fadein is cleared, and the fade-out goes on from the alpha it left.
            for (float i = 1f; i >= 0f && fadein; i -= Time.deltaTime)
            {
                fade.GetComponent<Image>().color = new Color(0, 0, 0, i);

                yield return null;
            }
        }
        else
        {
            for (float i = fade.GetComponent<Image>().color.a; i <= 1f; i += Time.deltaTime)
            {
                fade.GetComponent<Image>().color = new Color(0, 0, 0, i);

                yield return null;
            }

        }



    }


}
