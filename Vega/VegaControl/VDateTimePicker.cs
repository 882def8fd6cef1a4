using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Saisie d'une date et d'une heure
	/// </summary>
	public class VDateTimePicker : DateTimePicker
	{
	}
}
