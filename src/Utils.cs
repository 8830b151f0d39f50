using UnityEngine;

public static class Utils
{
	public enum LogType
	{
		DEBUG
	}

	public static void Active(GameObject gameObject, bool active)
	{
		if (gameObject.activeSelf != active)
		{
			gameObject.SetActive(active);
		}
	}

	// No caller shows what the bool does.
	public static void Log(string message, LogType type, bool flag)
	{
		Debug.Log(type + ": " + message);
	}
}
