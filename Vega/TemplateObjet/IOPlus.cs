using System.IO;

namespace TemplateObjet
{
	/// <summary>
	/// Opérations sur les fichiers et dossiers
	/// </summary>
	public static class IOPlus
	{
		/// <summary>
		/// Supprime le dossier et tout son contenu, s'il existe
		/// </summary>
		public static void DeleteDossier(string Chemin)
		{
			DeleteDossier(new DirectoryInfo(Chemin));
		}

		public static void DeleteDossier(DirectoryInfo Dossier)
		{
			if (Dossier.Exists)
				Dossier.Delete(true);
		}
	}
}
