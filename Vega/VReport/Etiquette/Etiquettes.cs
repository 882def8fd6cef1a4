using System.Xml.Serialization;
using TemplateObjet;

namespace VReport.Etiquette
{
	/// <summary>
	/// Format d'étiquettes enregistré (colonne etiquette.xml_def) : ses trois dessins
	/// </summary>
	public class Etiquettes : SerializableXml<Etiquettes>
	{
		public Etiquette Normal { get; set; } = new Etiquette();
		public Etiquette Solde { get; set; } = new Etiquette();
		public Etiquette Solde2 { get; set; } = new Etiquette();

		/// <summary>
		/// Libellé du format (colonne etiquette.libelle)
		/// </summary>
		[XmlIgnore]
		public string Libelle { get; set; } = "";
	}
}
