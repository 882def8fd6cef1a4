/*
 * Holds the parts of a network address as separate fields and rebuilds the text form on demand.
 * ToString and ToSecureString both go through Ecrire and differ only in the password they pass, so
 * both forms share one layout.
 */
using System.Text;

namespace NetworkLayer.Utilitaires
{
	/// <summary>
	/// Adresse réseau (protocole://utilisateur:motdepasse@hôte:port/chemin), sérialisable en XML
	/// </summary>
	public class VNWURL
	{
		public string Scheme { get; set; } = "";
		public string Host { get; set; } = "";
		public int Port { get; set; }
		public string User { get; set; } = "";
		public string Password { get; set; } = "";
		public string Path { get; set; } = "";

		public VNWURL Clone()
		{
			return (VNWURL)MemberwiseClone();
		}

		public override string ToString()
		{
			return Ecrire(Password);
		}

		/// <summary>
		/// L'adresse sans son mot de passe, pour les journaux
		/// </summary>
		public string ToSecureString()
		{
			// A password is shown as four stars. An empty password stays empty, so no colon is
			// written.
			return Ecrire(string.IsNullOrEmpty(Password) ? "" : "****");
		}

		private string Ecrire(string MotDePasse)
		{
			var res = new StringBuilder();
			if (Scheme != "")
				res.Append(Scheme).Append("://");
			if (User != "")
			{
				res.Append(User);
				// With user "bob", no password and host "h", the output is "bob@h".
				if (!string.IsNullOrEmpty(MotDePasse))
					res.Append(':').Append(MotDePasse);
				res.Append('@');
			}
			res.Append(Host);
			if (Port > 0)
				res.Append(':').Append(Port);
			if (Path != "")
				res.Append('/').Append(Path.TrimStart('/'));
			return res.ToString();
		}
	}
}
