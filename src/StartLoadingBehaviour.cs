/*
 * Shows a localized loading percentage in the child ProgressText, resets it to 0 on each enable
 * and updates it through SetProgress.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

public class StartLoadingBehaviour : MonoBehaviour
{
    Text progressText;

    void Awake()
    {
        progressText = transform.Find("ProgressText").GetComponent<Text>();
    }

    void OnEnable()
    {
        Utils.Log("start loading on enable!!!!", Utils.LogType.DEBUG, false);
        progressText.text = Lang.Get("Loading |param|%").Replace("|param|", "0");
    }

    public void SetProgress(float progress)
    {
        // The "F0" format rounds to a whole number, so 42.6 is shown as "43".
        progressText.text = Lang.Get("Loading |param|%").Replace("|param|", progress.ToString("F0"));
    }

    void OnDisable()
    {
        Utils.Log("why am i being disabled?????", Utils.LogType.DEBUG, false);
    }
}
