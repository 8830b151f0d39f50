/*
 * Holds static save data: level records looked up by name, where adding a duplicate name throws,
 * and two flags.
 */
using System.Collections.ObjectModel;

public static class DataManager
{
	public static LevelRecords Levels = new();
	public static bool FirstBonusLevelClicked = false;
	public static bool MultiplayerUnlocked = false;
}

public class LevelRecords : KeyedCollection<string, LevelRecord>
{
	protected override string GetKeyForItem(LevelRecord record)
	{
		return record.LevelName;
	}
}
