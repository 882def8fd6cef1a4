using System;
using System.Windows.Forms;
using DesignProgress;
using IOLicence;
using RepGestionBase;
using TemplateObjet;

namespace LienSGBDM
{
	public partial class SGBDM
	{
		/// <summary>
		/// Fait le travail dans un traitement de la fenêtre, puis, s'il a réussi, la suite ; une erreur est montrée
		/// </summary>
		public static void Action(Form Owner, Action<ContexteFrontEnd> Travail, Action<Traitment> Suite)
		{
			var trt = new Traitment();
			trt.TraitmentProc += (Source, Stats) => Travail(new ContexteFrontEnd(Source));
			trt.TraitmentComplete += (Traitment Source, Exception Erreur, ref bool Traitee) =>
			{
				Traitee = true;
				if (Erreur != null)
				{
					Source.Logs.Error(Erreur);
					MessageBox.Show(Owner, Erreur.Message, LoadResources.LoadPack.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else if (Suite != null)
					Suite(Source);
			};
			trt.Execute(Owner);
		}

		/// <summary>
		/// La session ouverte auprès du serveur de réplication : l'utilisateur, son jeton, la licence et le magasin du poste.
		/// Le service de connexion n'étant pas reconstruit, le programme hôte ouvre la session d'un administrateur
		/// en gestion (Connexion).
		/// </summary>
		public static class Replicateur
		{
			/// <summary>
			/// L'utilisateur connecté
			/// </summary>
			public class Utilisateur
			{
				public string Name { get; internal set; }
				/// <summary>Numéro de son profil</summary>
				public string No_Profil { get; internal set; }
				/// <summary>Type de programme de son profil</summary>
				public TokenKind ProfilToken { get; internal set; }
			}

			/// <summary>
			/// Jeton de la connexion ; OriginalToken est celui qui a ouvert la session
			/// </summary>
			public class Jeton
			{
				public TokenKind Kind { get; internal set; }
				public Jeton OriginalToken { get; internal set; }
			}

			/// <summary>
			/// Le poste : son magasin est le premier des magasins, dans leur ordre ("0" sans magasin)
			/// </summary>
			public class Service
			{
				public string NoMagasin
				{
					get
					{
						object no = new ContexteFrontEnd(new ProgressTraitment()).Scalaire("SELECT no_magasin FROM magasin ORDER BY ordre, no_magasin LIMIT 1");
						return Convert.ToString(no ?? 0);
					}
				}
			}

			/// <summary>
			/// Numéro du nœud de réplication du poste : les 14 bits bas des numéros qu'il crée
			/// </summary>
			public const int NUR = 0;

			public static Utilisateur CurrentUser { get; private set; } = new Utilisateur { Name = "", No_Profil = "" };
			public static Jeton CurrentToken { get; private set; } = new Jeton();
			public static Licence CurrentLicence { get; } = new Licence();
			public static Service CurrentService { get; } = new Service();

			/// <summary>
			/// Ouvre la session de l'utilisateur : profil et jeton du type de programme indiqué
			/// </summary>
			public static void Connexion(string Nom, string NoProfil, TokenKind Type)
			{
				CurrentUser = new Utilisateur { Name = Nom, No_Profil = NoProfil, ProfilToken = Type };
				var jeton = new Jeton { Kind = Type };
				jeton.OriginalToken = jeton;
				CurrentToken = jeton;
			}
		}
	}
}
