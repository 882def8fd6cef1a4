using System.Drawing;
using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Liste déroulante ; en dessin propriétaire (DrawMode.OwnerDrawFixed), ses lignes alternent
	/// les couleurs ligne1 et ligne2, la ligne sélectionnée prend les couleurs du système
	/// </summary>
	public class VComboBox : ComboBox
	{
		public Color BackColor_ligne1 { get; set; } = SystemColors.Window;
		public Color BackColor_ligne2 { get; set; } = SystemColors.Window;
		public Color ForeColor_ligne1 { get; set; } = SystemColors.WindowText;
		public Color ForeColor_ligne2 { get; set; } = SystemColors.WindowText;

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			if (e.Index < 0)
				return;
			bool selection = (e.State & DrawItemState.Selected) != 0;
			bool deuxieme = e.Index % 2 == 1;
			Color fond = selection ? SystemColors.Highlight : deuxieme ? BackColor_ligne2 : BackColor_ligne1;
			Color texte = selection ? SystemColors.HighlightText : deuxieme ? ForeColor_ligne2 : ForeColor_ligne1;
			using (var pinceau = new SolidBrush(fond))
				e.Graphics.FillRectangle(pinceau, e.Bounds);
			TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, texte, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			base.OnDrawItem(e);
		}
	}
}
