using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Eltron;
using LienSGBDM;
using LoadResources;
using TemplateObjet;

namespace Clients.Carte
{
	/// <summary>
	/// Les cartes de fidélité des clients
	/// </summary>
	public static class ListeCartes
	{
		/// <summary>
		/// Imprime les cartes des numéros sur l'imprimante de cartes ; une erreur est montrée au-dessus de la fenêtre
		/// </summary>
		public static void PrintCarte(IWin32Window Proprietaire, string[] NoCartes)
		{
			try
			{
				var cartes = new List<CarteImprimee>();
				var ctx = new ContexteFrontEnd(new ProgressTraitment());
				foreach (string no in NoCartes)
					ctx.Lire("SELECT c.no_carte, t.libelle, trim(m.ident || ' ' || m.nom || ' ' || m.prenom), coalesce(k.code, '') FROM carte c " +
							 "JOIN membre m ON (m.no_membre = c.no_membre) JOIN type_carte t ON (t.no_type_carte = c.no_type_carte) " +
							 "LEFT JOIN code k ON (k.no_carte = c.no_carte) WHERE c.no_carte = @p0",
							 r => cartes.Add(new CarteImprimee { NoCarte = r.GetInt64(0), TypeCarte = r.GetString(1), Client = r.GetString(2), CodeBarre = r.GetString(3) }),
							 Convert.ToInt64(no));
				foreach (CarteImprimee carte in cartes)
					ImprimanteCartes.Imprimer(carte);
			}
			catch (Exception ex)
			{
				MessageBox.Show(Proprietaire, ex.Message, LoadPack.Translate("Impression des cartes"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
