/*
 * Draws a menu item itself: the measure step sizes it from its text in the system menu font, plus
 * room for a colour bar, and the draw step paints the background, then the bar coloured by the
 * parent VContextMenu, then the text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Élément de menu dessiné par VEGA (OwnerDraw) : la barre de couleur de son menu, puis son texte
	/// </summary>
	public class VMenuItem : MenuItem
	{
		private const int Barre = 6;

		public Image Image { get; set; }
		public string ImageFromIconPack { get; set; }

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			// Ampersands mark mnemonics and are not drawn, so they are left out of the width; text
			// measuring 40×16 gives an item of 70×22.
			Size taille = Size.Ceiling(e.Graphics.MeasureString(Text.Replace("&", ""), SystemFonts.MenuFont));
			e.ItemWidth = taille.Width + Barre + 24;
			e.ItemHeight = taille.Height + 6;
			base.OnMeasureItem(e);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			bool choisi = (e.State & DrawItemState.Selected) != 0;
			e.Graphics.FillRectangle(choisi ? SystemBrushes.Highlight : SystemBrushes.Menu, e.Bounds);
			var menu = Parent as VContextMenu;
			// A parent that is not a VContextMenu gets the system highlight colour for the bar.
			using (var barre = new SolidBrush(menu != null ? menu.ColorBar : SystemColors.Highlight))
				e.Graphics.FillRectangle(barre, e.Bounds.X, e.Bounds.Y, Barre, e.Bounds.Height);
			// The text starts 6 pixels past the bar.
			var zone = new Rectangle(e.Bounds.X + Barre + 6, e.Bounds.Y, e.Bounds.Width - Barre - 6, e.Bounds.Height);
			TextRenderer.DrawText(e.Graphics, Text, SystemFonts.MenuFont, zone, choisi ? SystemColors.HighlightText : SystemColors.MenuText,
								  TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine);
			base.OnDrawItem(e);
		}
	}
}
