using System;
using System.Drawing;
using System.Windows.Forms;
using TemplateObjet;

namespace VegaControl
{
	/// <summary>
	/// Liste déroulante des valeurs d'une énumération, nommée par Enumeration ("Espace.Classe+Enum, Assemblage") ;
	/// les lignes alternent les couleurs ligne1 / ligne2
	/// </summary>
	public class AvComboBoxEnum : ComboBox
	{
		private string _Enumeration = "";

		public Color BackColor_ligne1 { get; set; } = SystemColors.Window;
		public Color BackColor_ligne2 { get; set; } = SystemColors.Window;
		public Color ForeColor_ligne1 { get; set; } = SystemColors.WindowText;
		public Color ForeColor_ligne2 { get; set; } = SystemColors.WindowText;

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
				// Une énumération a toujours une valeur : la première est choisie d'emblée
				if (Items.Count > 0)
					SelectedIndex = 0;
			}
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			if (e.Index < 0)
				return;
			bool paire = e.Index % 2 == 0;
			bool choisie = (e.State & DrawItemState.Selected) != 0;
			using (var fond = new SolidBrush(choisie ? SystemColors.Highlight : paire ? BackColor_ligne1 : BackColor_ligne2))
				e.Graphics.FillRectangle(fond, e.Bounds);
			TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds,
								  choisie ? SystemColors.HighlightText : paire ? ForeColor_ligne1 : ForeColor_ligne2, TextFormatFlags.VerticalCenter);
		}
	}
}
