using System;
using System.Windows.Forms;
using TemplateObjet;

namespace VegaControl
{
	/// <summary>
	/// Liste déroulante des valeurs d'une énumération, nommée par Enumeration ("Espace.Classe+Enum, Assemblage") ;
	/// la première valeur est choisie d'office, et la valeur choisie est annoncée à l'affichage ; chacune s'affiche
	/// par sa description ([Description]) ; les lignes alternent les couleurs ligne1 / ligne2
	/// </summary>
	public class AvComboBoxEnum : VComboBox
	{
		private string _Enumeration = "";

		public AvComboBoxEnum()
		{
			FormattingEnabled = true;
		}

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

		/// <summary>
		/// À l'affichage, la valeur choisie est annoncée (SelectedIndexChanged) : les abonnés l'appliquent,
		/// même s'ils se sont abonnés après qu'elle a été choisie
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (SelectedIndex >= 0)
				OnSelectedIndexChanged(EventArgs.Empty);
		}

		protected override void OnFormat(ListControlConvertEventArgs e)
		{
			e.Value = EnumDescription.ReturnDescription(e.ListItem);
		}
	}
}
