using System;
using System.IO;
using System.IO.Compression;
using LoadResources;

namespace piu_Systeme.Utilitaire
{
	/// <summary>
	/// Archive zip écrite dans un flux (System.IO.Compression) ; sans mot de passe, seul cas que ce zip sait écrire
	/// </summary>
	public class ZipSecurizedArchive
	{
		private readonly ZipArchive _Archive;

		public ZipSecurizedArchive(Stream Flux)
		{
			_Archive = new ZipArchive(Flux, ZipArchiveMode.Create, true);
		}

		/// <summary>
		/// Mot de passe des entrées ; null pour une archive en clair
		/// </summary>
		public string Password { get; set; }

		/// <summary>
		/// Ajoute le fichier sous le nom d'entrée donné
		/// </summary>
		public void AddFile(string Fichier, string NomEntree)
		{
			if (!string.IsNullOrEmpty(Password))
				throw new NotSupportedException(LoadPack.Translate("Le chiffrement des archives zip n'est pas disponible"));
			_Archive.CreateEntryFromFile(Fichier, NomEntree);
		}

		/// <summary>
		/// Termine l'archive ; le flux reste ouvert
		/// </summary>
		public void Close()
		{
			_Archive.Dispose();
		}
	}
}
