/*
 * Makes one column of a list act as mail links: the constructor sets blue and underline on that
 * column's header object and subscribes to the list's clicks, and a click on a non-blank cell of
 * that column opens a mailto address through the shell.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using LoadResources;

namespace AvSaisie.Lieur
{
	/// <summary>
	/// Rend cliquables les adresses mail d'une colonne de liste : elles sont soulignées, et un clic ouvre
	/// la messagerie sur l'adresse
	/// </summary>
	public class LieurMail
	{
		private readonly Browse.Browse _Browse;
		private readonly int _Colonne;

		public LieurMail(Browse.Browse Browse, int Colonne)
		{
			_Browse = Browse;
			_Colonne = Colonne;
			var entete = Browse.Columns[Colonne];
			entete.ColForeColor = Color.Blue;
			entete.ColFont = new Font(entete.ColFont ?? Browse.Font, FontStyle.Underline);
			Browse.MouseClick += Clic;
		}

		private void Clic(object sender, MouseEventArgs e)
		{
			ListViewHitTestInfo cible = _Browse.HitTest(e.Location);
			// The cell's index among its row's subitems must equal Colonne, so the first column
			// counts as 0; trimmed blank text is ignored.
			if (cible.Item == null || cible.SubItem == null || cible.Item.SubItems.IndexOf(cible.SubItem) != _Colonne || cible.SubItem.Text.Trim() == "")
				return;
			try
			{
				Process.Start(new ProcessStartInfo("mailto:" + cible.SubItem.Text.Trim()) { UseShellExecute = true });
			}
			catch (Win32Exception ex)
			{
				MessageBox.Show(_Browse.FindForm(), LoadPack.Translate("Aucune messagerie ne répond : ") + ex.Message, _Browse.FindForm().Text);
			}
		}
	}
}
