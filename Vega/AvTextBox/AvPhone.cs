using System.Linq;
using LienSGBDM.UIs;

namespace AvTextBox
{
	/// <summary>
	/// Saisie d'un numéro de téléphone : Number est le numéro sans séparateurs, le texte l'affiche
	/// par paires de chiffres à la sortie de la zone
	/// </summary>
	public class AvPhone : SchemaTextBox
	{
		/// <summary>
		/// Pays du numéro (no_pays), null pour celui du poste
		/// </summary>
		public long? NoPays { get; set; }

		/// <summary>
		/// Le numéro, sans espaces ni points
		/// </summary>
		public string Number
		{
			get { return new string(Text.Where(c => c != ' ' && c != '.').ToArray()); }
			set { Text = Browse.AutoFormat.Telephone(value); }
		}

		protected override void OnValidated(System.EventArgs e)
		{
			Number = Number;
			base.OnValidated(e);
		}
	}
}
