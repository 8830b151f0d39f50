public static class Lang
{
	// English only: its keys are its texts.
	public static string Get(string key)
	{
		return key;
	}
}
