namespace TemplateObjet.ParamsControl
{
	/// <summary>
	/// Un niveau de la classification des articles (rayon, famille...)
	/// </summary>
	public class PClassification
	{
		public PClassification(int Niveau, string Nom)
		{
			this.Niveau = Niveau;
			this.Nom = Nom;
		}

		/// <summary>
		/// Profondeur du niveau, 1 pour le premier
		/// </summary>
		public int Niveau { get; private set; }
		public string Nom { get; private set; }
	}
}
