using System.Drawing;
using System.Windows.Forms;

namespace VegaControl.Templates
{
	/// <summary>
	/// Texte d'explication, sur fond d'information ; ColorFix garde ses couleurs quel que soit le thème
	/// </summary>
	public class VExplainations : Label
	{
		public VExplainations()
		{
			BackColor = SystemColors.Info;
			ForeColor = SystemColors.InfoText;
		}

		public bool ColorFix { get; set; }
	}
}
