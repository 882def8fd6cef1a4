using System.Collections.Generic;
using System.Xml.Serialization;

namespace VReport.Etiquette
{
	/// <summary>
	/// Contenu d'un fichier d'export de formats d'étiquettes
	/// </summary>
	public class EtiquettesExportFormat
	{
		/// <summary>Les formats exportés</summary>
		[XmlArray("Etiquettes")]
		public List<EtiquetteExportFormat> Liste { get; set; } = new List<EtiquetteExportFormat>();

		/// <summary>Les formats lus (la même liste)</summary>
		[XmlIgnore]
		public IEnumerable<EtiquetteExportFormat> Etiquettes { get { return Liste; } }
	}
}
