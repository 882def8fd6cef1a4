using System;
using System.Linq;
using System.Net;
using FluentFTP;
using FluentFTP.Proxy.SyncProxy;
using LoadResources;
using TemplateObjet;

namespace NetworkLayer.Utilitaires
{
	/// <summary>
	/// Client FTP sur le dossier de son URL, au travers du proxy du démon (FluentFTP)
	/// </summary>
	public class FtpClient
	{
		private readonly VNWURL _Proxy;
		private FluentFTP.FtpClient _Client;

		/// <param name="Proxy">Proxy (socks5://... ou http://...) ; sans hôte, connexion directe</param>
		public FtpClient(VNWURL Proxy)
		{
			_Proxy = Proxy;
		}

		/// <summary>
		/// Serveur, identifiants et dossier distant
		/// </summary>
		public VNWURL URL { get; set; } = new VNWURL();

		/// <summary>
		/// Un fichier du dossier distant
		/// </summary>
		public class InfoFileFTP
		{
			public string Name { get; set; }
			public DateTime Date { get; set; }
		}

		/// <summary>
		/// Se connecte au serveur de l'URL
		/// </summary>
		public void Login(ProgressTraitment tt)
		{
			using (tt.Doing(LoadPack.Translate("Connexion FTP à {0}"), URL.ToSecureString()))
			{
				int port = URL.Port > 0 ? URL.Port : 21;
				var identite = new NetworkCredential(URL.User == "" ? "anonymous" : URL.User, URL.Password);
				if (_Proxy == null || _Proxy.Host == "")
					_Client = new FluentFTP.FtpClient(URL.Host, identite, port);
				else
				{
					var profil = new FtpProxyProfile { ProxyHost = _Proxy.Host, ProxyPort = _Proxy.Port, ProxyCredentials = new NetworkCredential(_Proxy.User, _Proxy.Password), FtpHost = URL.Host, FtpPort = port, FtpCredentials = identite };
					_Client = _Proxy.Scheme.StartsWith("socks", StringComparison.OrdinalIgnoreCase) ? (FluentFTP.FtpClient)new FtpClientSocks5Proxy(profil) : new FtpClientHttp11Proxy(profil);
				}
				_Client.Connect();
			}
		}

		/// <summary>
		/// Les fichiers du dossier distant, avec leur date de modification
		/// </summary>
		public InfoFileFTP[] GetFileListAll(ProgressTraitment tt)
		{
			using (tt.Doing(LoadPack.Translate("Liste des fichiers FTP")))
				return _Client.GetListing(Dossier).Where(f => f.Type == FtpObjectType.File).Select(f => new InfoFileFTP { Name = f.Name, Date = f.Modified }).ToArray();
		}

		/// <summary>
		/// Télécharge un fichier du dossier distant
		/// </summary>
		public void Download(ProgressTraitment tt, string Nom, string Destination)
		{
			using (tt.Doing(LoadPack.Translate("Téléchargement de {0}"), Nom))
				if (_Client.DownloadFile(Destination, Chemin(Nom)) == FtpStatus.Failed)
					throw new Exception(LoadPack.StringFormat("Échec du téléchargement de {0}", Nom));
		}

		/// <summary>
		/// Supprime un fichier du dossier distant
		/// </summary>
		public void DeleteRemoteFile(ProgressTraitment tt, string Nom)
		{
			using (tt.Doing(LoadPack.Translate("Suppression de {0}"), Nom))
				_Client.DeleteFile(Chemin(Nom));
		}

		public void Close()
		{
			if (_Client == null)
				return;
			_Client.Disconnect();
			_Client.Dispose();
			_Client = null;
		}

		private string Dossier { get { return "/" + URL.Path.Trim('/'); } }

		private string Chemin(string Nom)
		{
			return Dossier.TrimEnd('/') + "/" + Nom;
		}
	}
}
