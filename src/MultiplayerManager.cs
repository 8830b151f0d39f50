/// <summary>
/// RecalculateLevel sets MPLevel to 1 + Points / 100, so 250 gives 3, and clears the flag.
/// </summary>
public static class MultiplayerManager
{
	public static bool recalculateMPLevel = false;
	public static int Points = 0;
	public static int MPLevel = 1;

	public static void RecalculateLevel()
	{
		MPLevel = 1 + Points / 100;
		recalculateMPLevel = false;
	}
}
