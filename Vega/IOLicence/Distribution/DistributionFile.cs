using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using RepCommon;

namespace IOLicence.Distribution
{
	/// <summary>
	/// Fichier de distribution de données (formats d'étiquettes...) : l'archive XML
	/// &lt;DistributionFile&gt;&lt;Signature&gt;...&lt;/Signature&gt;&lt;Data&gt;...&lt;/Data&gt;&lt;/DistributionFile&gt;.
	/// Seul l'éditeur signe ses fichiers ; un fichier écrit par Save n'est pas signé.
	/// IsAuthentified dit si la signature lue est bien celle de l'éditeur, vérifiée par la licence.
	/// </summary>
	public class DistributionFile<T> where T : new()
	{
		private static readonly XmlSerializer _Serialiseur = new XmlSerializer(typeof(T));

		public T Data { get; private set; } = new T();

		/// <summary>
		/// Signature de l'éditeur lue dans le fichier, vide si aucune
		/// </summary>
		public string Signature { get; private set; } = "";

		public bool IsAuthentified { get; private set; }

		/// <summary>
		/// Écrit l'archive
		/// </summary>
		public void Save(string Chemin)
		{
			var donnees = new StringBuilder();
			using (var ecrivain = XmlWriter.Create(donnees, new XmlWriterSettings { OmitXmlDeclaration = true }))
				_Serialiseur.Serialize(ecrivain, Data);
			new XDocument(new XElement("DistributionFile", new XElement("Signature", Signature), new XElement("Data", XElement.Parse(donnees.ToString()))))
				.Save(Chemin);
		}

		/// <summary>
		/// Lit une archive ; un fichier d'un autre format est refusé
		/// </summary>
		public static DistributionFile<T> ImportFromStdAuthArchiveXml(Stream Flux)
		{
			XElement racine;
			try
			{
				racine = XDocument.Load(Flux).Root;
			}
			catch (XmlException)
			{
				throw new UEG_Exception(CST_ERROR.ERR_UNKNOW_STREAM_FORMAT);
			}
			XElement data = racine == null || racine.Name != "DistributionFile" ? null : racine.Element("Data");
			if (data == null || !data.HasElements)
				throw new UEG_Exception(CST_ERROR.ERR_UNKNOW_STREAM_FORMAT);

			var res = new DistributionFile<T> { Signature = (string)racine.Element("Signature") ?? "" };
			string contenu = data.Elements().First().ToString();
			using (var lecteur = new StringReader(contenu))
				res.Data = (T)_Serialiseur.Deserialize(lecteur);
			res.IsAuthentified = res.Signature != "" && new Licence().VerifierSignature(contenu, res.Signature);
			return res;
		}
	}
}
