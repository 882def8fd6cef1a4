using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Deux panneaux séparés par une barre ; Action et SavOrientation sont des réglages de son concepteur
	/// </summary>
	public class VSplitContainer : SplitContainer
	{
		public bool Action { get; set; }
		public bool SavOrientation { get; set; }
	}
}
