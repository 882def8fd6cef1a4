using TemplateObjet.Interfaces;

namespace VReport.Etiquette
{
	/// <summary>
	/// Champ d'une étiquette, placé sur le plan du concepteur ; Order est son rang de dessin
	/// </summary>
	public class EtiquetteField : DesignableField, IObjectDesignable
	{
		public int Order { get; set; }
	}
}
