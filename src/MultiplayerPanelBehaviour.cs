/*
 * Shows the locked or the unlocked panel from DataManager.MultiplayerUnlocked on each enable, and
 * runs a multiplayer level recalculation on any frame the flag requests one.
 */
using UnityEngine;

public class MultiplayerPanelBehaviour : MonoBehaviour 
{
	[SerializeField] GameObject _lockedPanel = null;
	[SerializeField] GameObject _unlockedPanel = null;

	void OnEnable() 
	{
		if (DataManager.MultiplayerUnlocked) 
		{
			_lockedPanel.SetActive(false);
			_unlockedPanel.SetActive(true);
		} else 
		{
			_lockedPanel.SetActive(true);
			_unlockedPanel.SetActive(false);
		}
	}

    void Update()
    {
        if (MultiplayerManager.recalculateMPLevel)
        {
            MultiplayerManager.RecalculateLevel();
        }
    }
}
