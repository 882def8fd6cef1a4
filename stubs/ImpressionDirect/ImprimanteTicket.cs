// Stand-in de l'imprimante de tickets (un périphérique, non reconstruit) : chaque ticket reçu est écrit tel quel
// dans un fichier texte ticket-<numéro de vente>.txt du dossier Dossier, où une exécution peut le relire.
using System;
using System.IO;

namespace ImpressionDirect
{
	/// <summary>
	/// L'imprimante de tickets du poste
	/// </summary>
	public static class ImprimanteTicket
	{
		/// <summary>
		/// Le dossier des tickets imprimés : VEGA_TICKETS, sinon vega-tickets du dossier temporaire
		/// </summary>
		public static string Dossier
		{
			get { return Environment.GetEnvironmentVariable("VEGA_TICKETS") ?? Path.Combine(Path.GetTempPath(), "vega-tickets"); }
		}

		/// <summary>
		/// Imprime le ticket
		/// </summary>
		/// <returns>Le fichier écrit</returns>
		public static string Imprimer(long NoVente, string Texte)
		{
			Directory.CreateDirectory(Dossier);
			string fichier = Path.Combine(Dossier, "ticket-" + NoVente + ".txt");
			File.WriteAllText(fichier, Texte);
			return fichier;
		}
	}
}
