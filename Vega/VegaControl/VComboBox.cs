using System.Drawing;
using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Liste déroulante dont les lignes alternent les couleurs ligne1 / ligne2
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
			bool paire = e.Index % 2 == 0;
			bool choisie = (e.State & DrawItemState.Selected) != 0;
			using (var fond = new SolidBrush(choisie ? SystemColors.Highlight : paire ? BackColor_ligne1 : BackColor_ligne2))
				e.Graphics.FillRectangle(fond, e.Bounds);
			TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds,
								  choisie ? SystemColors.HighlightText : paire ? ForeColor_ligne1 : ForeColor_ligne2, TextFormatFlags.VerticalCenter);
		}
	}
}
