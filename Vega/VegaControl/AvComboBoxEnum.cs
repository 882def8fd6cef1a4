using System;
using System.Windows.Forms;
using TemplateObjet;

namespace VegaControl
{
	/// <summary>
	/// Liste déroulante des valeurs d'une énumération, nommée par Enumeration ("Espace.Classe+Enum, Assemblage") ;
	/// la première valeur est choisie d'office ; les lignes alternent les couleurs ligne1 / ligne2
	/// </summary>
	public class AvComboBoxEnum : VComboBox
	{
		private string _Enumeration = "";

		/// <summary>
		/// Nom du type de l'énumération proposée
		/// </summary>
		public string Enumeration
		{
			get { return _Enumeration; }
			set
			{
				_Enumeration = value ?? "";
				Items.Clear();
				if (_Enumeration != "")
					foreach (object v in Enum.GetValues(TypeLoader.Resoudre(_Enumeration)))
						Items.Add(v);
				if (Items.Count > 0)
					SelectedIndex = 0;
			}
		}
	}
}
