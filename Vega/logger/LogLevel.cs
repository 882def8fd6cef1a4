namespace logger
{
	/// <summary>
	/// Gravité d'un message du journal
	/// </summary>
	public enum LogLevel
	{
		Warning,
		Error,
	}
}
