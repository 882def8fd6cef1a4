using System.ComponentModel;

namespace piu_GestionStock.Metier.Client
{
	/// <summary>
	/// Support d'envoi d'une campagne de publipostage (colonne mailing.support)
	/// </summary>
	public enum TypeSupport : short
	{
		[Description("Courrier")]
		Courrier = 0,
		[Description("E-mail")]
		Mail = 1,
		[Description("SMS")]
		SMS = 2,
	}
}
