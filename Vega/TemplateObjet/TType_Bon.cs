using System.ComponentModel;

namespace TemplateObjet
{
	/// <summary>
	/// Type d'un bon
	/// </summary>
	public enum TType_Bon
	{
		/// <summary>Bon d'achat : un montant à valoir sur un achat</summary>
		[Description("Bon d'achat")]
		btAchat = 0,
		/// <summary>Bon de réduction : un montant ou un pourcentage déduit d'un achat, à partir d'un seuil</summary>
		[Description("Bon de réduction")]
		Reduction = 1,
	}
}
