/*
 * Component carrying a public State field, Normal unless set to Locked.
 */
using UnityEngine;

public class LevelButtonBehaviour : MonoBehaviour
{
	public enum State
	{
		Normal,
		Locked
	}

	public State state = State.Normal;
}
