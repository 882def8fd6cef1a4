using System.Globalization;
using LienSGBDM;
using VReport.Formaters;

namespace VReport
{
	/// <summary>
	/// Édition de VEGA : Build la met en pages avec ses données
	/// </summary>
	public abstract class VReport
	{
		/// <summary>
		/// Nom de l'édition
		/// </summary>
		public string Name { get; private set; } = "";

		public void SetName(string Name)
		{
			this.Name = Name;
		}

		/// <summary>
		/// Met l'édition en pages
		/// </summary>
		public abstract VReportFormater Build(ContexteFrontEnd ctx, CultureInfo Culture);
	}
}
