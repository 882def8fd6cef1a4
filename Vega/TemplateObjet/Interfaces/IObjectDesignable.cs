using System.Drawing;

namespace TemplateObjet.Interfaces
{
	/// <summary>
	/// Objet placé sur le plan d'un concepteur (DesignProgress.ObjectDesigner)
	/// </summary>
	public interface IObjectDesignable
	{
		/// <summary>Nom montré sur le plan</summary>
		string Name { get; }

		/// <summary>Position et taille, en millimètres</summary>
		RectangleF Bounds { get; set; }
	}
}
