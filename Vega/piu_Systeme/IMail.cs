using System.ComponentModel;
using System.Text;
using LienSGBDM;

namespace piu_Systeme
{
	/// <summary>
	/// Messagerie interne de VEGA : les messages aux profils (table message) et les informations du système
	/// diffusées à leurs listes
	/// </summary>
	public partial class IMail
	{
		/// <summary>
		/// Les informations du système ; chacune a sa liste de diffusion système (groupe_profils de droits "*",
		/// nommé par la valeur)
		/// </summary>
		public enum TypeInfoSyst
		{
			[Description("Alertes de réplication")]
			Replication,
			[Description("Résultats des tâches planifiées")]
			TachesPlanifiees,
			[Description("Messages de l'administrateur")]
			Administration,
		}

		/// <summary>
		/// Un message interne : son expéditeur, son sujet et son corps HTML
		/// </summary>
		public class MetierMsg
		{
			private readonly string _Expediteur;
			private readonly string _Sujet;
			private readonly StringBuilder _Corps = new StringBuilder();

			public MetierMsg(string Expediteur, string Sujet)
			{
				_Expediteur = Expediteur;
				_Sujet = Sujet;
			}

			/// <summary>
			/// Ajoute du HTML au corps
			/// </summary>
			public void Append(string Html)
			{
				_Corps.Append(Html);
			}

			/// <summary>
			/// Le modèle de corps signé : [NOM] y devient le nom indiqué
			/// </summary>
			public static string PrepareBody(string Html, string Nom)
			{
				return Html.Replace("[NOM]", System.Net.WebUtility.HtmlEncode(Nom ?? ""));
			}

			/// <summary>
			/// Dépose le message dans la messagerie du profil
			/// </summary>
			public void SendToNoProfil(ContexteFrontEnd ctx, string NoProfil)
			{
				ctx.Executer("INSERT INTO message (no_profil, expediteur, sujet, corps) VALUES (@p0, @p1, @p2, @p3)",
							 long.Parse(NoProfil), _Expediteur ?? "", _Sujet, _Corps.ToString());
			}
		}
	}
}
