/// <summary>
/// Save entry, keyed by LevelName in LevelRecords, untried by default.
/// </summary>
public class LevelRecord
{
	public string LevelName = null;
	public bool Tried = false;
}
