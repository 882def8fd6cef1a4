namespace VReport.Configuration
{
	/// <summary>
	/// Libellé d'une donnée référencée : long, ou court quand il existe
	/// </summary>
	public enum ReportLibFormat
	{
		LibLong = 0,
		LibCourt = 1,
	}
}
