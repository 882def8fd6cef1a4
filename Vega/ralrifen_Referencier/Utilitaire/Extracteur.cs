using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace ralrifen_Referencier.Utilitaire
{
	/// <summary>
	/// Extraction des archives reçues
	/// </summary>
	public static class Extracteur
	{
		/// <summary>
		/// Extrait dans le dossier chaque archive zip reçue, en écrasant les fichiers de même nom
		/// </summary>
		/// <param name="Dossier">Dossier des fichiers reçus</param>
		/// <param name="Fichiers">Les fichiers reçus, par nom</param>
		/// <param name="Extraits">Reçoit le nom de chaque fichier extrait</param>
		public static void DecompressionLocal(string Dossier, Dictionary<string, string> Fichiers, List<string> Extraits)
		{
			foreach (string nom in Fichiers.Keys)
			{
				if (!nom.EndsWith(".zip", System.StringComparison.OrdinalIgnoreCase))
					continue;
				using (ZipArchive archive = ZipFile.OpenRead(Path.Combine(Dossier, nom)))
					foreach (ZipArchiveEntry entree in archive.Entries)
					{
						if (entree.Name == "")
							continue;
						entree.ExtractToFile(Path.Combine(Dossier, entree.Name), true);
						Extraits.Add(entree.Name);
					}
			}
		}
	}
}
