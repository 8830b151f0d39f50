/// <summary>
/// Holds the current level's name in one static LevelInfo, initially null.
/// </summary>
public static class GameManager
{
	public static LevelInfo levelInfo = new();
}

public class LevelInfo
{
	public string LevelName = null;
}
