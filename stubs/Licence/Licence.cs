// Stand-in du serveur de licences (non reconstruit) : la licence de ce poste n'accorde aucune option,
// HaveOption répond toujours non. Aucune clé n'est fabriquée.
namespace IOLicence
{
	/// <summary>
	/// Licence du poste
	/// </summary>
	public class Licence
	{
		/// <summary>
		/// Nom du titulaire de la licence
		/// </summary>
		public string Name { get { return "VEGA"; } }

		/// <summary>
		/// La licence accorde-t-elle l'option ? Le serveur de licences n'étant pas là, jamais.
		/// </summary>
		public bool HaveOption(string Option)
		{
			return false;
		}

		public bool HaveOption(IOLicenceOptions Option)
		{
			return false;
		}

		/// <summary>
		/// Identifiant de la licence : aucune n'étant délivrée, celui du poste (nom de la machine)
		/// </summary>
		public string LicenceID { get { return System.Environment.MachineName; } }

		/// <summary>
		/// La signature de l'éditeur est-elle celle des données ? Sa clé étant chez le serveur de licences, jamais.
		/// </summary>
		public bool VerifierSignature(string Donnees, string Signature)
		{
			return false;
		}
	}
}
