namespace WebServiceCore.RestApi
{
	/// <summary>
	/// Format des données répondues
	/// </summary>
	public enum ReturnDataCoding
	{
		XML,
		JSON,
	}
}
