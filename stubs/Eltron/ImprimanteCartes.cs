// Stand-in de l'imprimante de cartes de fidélité (Eltron), périphérique extérieur à VEGA, non reconstruit.
// Au lieu d'imprimer la carte, il l'écrit dans le fichier texte Cartes/carte_<numéro>.txt du dossier courant :
// le type de carte, le client, le numéro de la carte et son code barre, tels qu'ils seraient imprimés.
using System;
using System.IO;

namespace Eltron
{
	/// <summary>
	/// Une carte à imprimer
	/// </summary>
	public class CarteImprimee
	{
		public long NoCarte;
		public string TypeCarte;
		public string Client;
		public string CodeBarre;
	}

	/// <summary>
	/// L'imprimante de cartes du poste
	/// </summary>
	public static class ImprimanteCartes
	{
		/// <summary>
		/// Le dossier où les cartes sont écrites
		/// </summary>
		public static string Dossier { get { return Path.Combine(Environment.CurrentDirectory, "Cartes"); } }

		/// <summary>
		/// Imprime la carte ; retourne le fichier écrit
		/// </summary>
		public static string Imprimer(CarteImprimee Carte)
		{
			Directory.CreateDirectory(Dossier);
			string fichier = Path.Combine(Dossier, "carte_" + Carte.NoCarte + ".txt");
			File.WriteAllLines(fichier, new[] { Carte.TypeCarte, Carte.Client, "N° " + Carte.NoCarte, Carte.CodeBarre });
			return fichier;
		}
	}
}
