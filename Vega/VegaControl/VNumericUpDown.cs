using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Zone numérique ; ValueInt lit et écrit sa valeur en entier
	/// </summary>
	public class VNumericUpDown : NumericUpDown
	{
		public int ValueInt
		{
			get { return (int)Value; }
			set { Value = value; }
		}
	}
}
