namespace VReport.Etiquette
{
	/// <summary>
	/// Un format d'étiquettes exporté : ses réglages et ses dessins
	/// </summary>
	public class EtiquetteExportFormat
	{
		public string Libelle { get; set; }
		public double Reduction { get; set; }
		public double DebutEdition { get; set; }
		public double Decalage { get; set; }
		public int TypeEtiquette { get; set; }
		public Etiquettes Format { get; set; }
	}
}
