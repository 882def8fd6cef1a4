namespace IOLicence
{
	/// <summary>
	/// Options vendues avec la licence
	/// </summary>
	public enum IOLicenceOptions
	{
		/// <summary>Conception des étiquettes</summary>
		EtiquettePLUS,
		/// <summary>Image de calque des étiquettes</summary>
		EtiquetteCALQUE,
		/// <summary>Importation de bases</summary>
		IMPORT_BASE_ACTIVE,
		/// <summary>Exportation de bases</summary>
		EXPORT_BASE_ACTIVE,
	}
}
