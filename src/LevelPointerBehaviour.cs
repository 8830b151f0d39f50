/*
 * Shows a pointer on a level button when the level named after this GameObject exists in
 * DataManager.Levels, the button is in Normal state and the level is untried. Each enable reruns
 * the check at the end of the frame and hides the pointer first. Names containing "BONUSS" follow
 * a different rule while level "a___008" is untried: the pointer shows until
 * DataManager.FirstBonusLevelClicked becomes true, checked every 0.1 s.
 */
using UnityEngine;
using System.Collections;

public class LevelPointerBehaviour : MonoBehaviour
{
    [SerializeField] GameObject _pointer = null;
    string _levelToShowPointer = null;
    LevelButtonBehaviour _levelButton = null;
    LevelRecord _record = null;

    void OnEnable()
    {
        StartCoroutine(CheckForPointerActivation());
    }

    IEnumerator CheckForPointerActivation()
    {
        // Defers the check to the end of the current frame, so state set earlier in this frame is
        // already visible.
        yield return new WaitForEndOfFrame();
        // The GameObject's name is the key into DataManager.Levels.
        _levelToShowPointer = transform.name;
        if (_levelButton == null)
        {
            _levelButton = GetComponent<LevelButtonBehaviour>();
        }
        if (_pointer != null)
        {
            if (_pointer.activeSelf)
            {
                // Hidden first, so it stays off unless the checks below turn it on.
                _pointer.SetActive(false);
            }
            // A level missing from the data gives a null record, and then no pointer is shown.
            _record = DataManager.Levels.Contains(_levelToShowPointer) ?
                DataManager.Levels[_levelToShowPointer] : null;
            if (_record != null && _levelButton.state == LevelButtonBehaviour.State.Normal)
            {
                // special logic for bonus levels
                if (_levelToShowPointer.Contains("BONUSS") && !DataManager.Levels["a___008"].Tried)
                {
                    yield return RecheckBonusPointer();
                }
                else if (!_record.Tried)
                {
                    _pointer.SetActive(true);
                }
            }
        }
        else
        {
            Debug.LogError("No pointer assigned to level button. Fix this now!");
        }
    }

    IEnumerator RecheckBonusPointer()
    {
        if (!DataManager.FirstBonusLevelClicked)
        {
            _pointer.SetActive(true);
        }
        // Polls every 0.1 s while this component is enabled, hiding the pointer and stopping once
        // the flag turns true.
        while (enabled)
        {
            if (DataManager.FirstBonusLevelClicked)
            {
                _pointer.SetActive(false);
                yield break;
            }
            yield return new WaitForSeconds(0.1f);
        }
    }
}
