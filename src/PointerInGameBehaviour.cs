using UnityEngine;

public class PointerInGameBehaviour : MonoBehaviour
{
	void Awake()
    {
        // Active only while the current level is named "a___001".
        Utils.Active(gameObject, GameManager.levelInfo.LevelName == "a___001");
    }
}
