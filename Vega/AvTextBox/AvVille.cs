using System;
using System.Windows.Forms;
using LienSGBDM;
using TemplateObjet;
using VegaControl;

namespace AvTextBox
{
	/// <summary>
	/// Saisie du code postal et de la ville : à la sortie du code postal, une ville vide prend celle que
	/// la table code_postal donne pour ce code dans le pays NoPays (la première par ordre alphabétique)
	/// </summary>
	public class AvVille : UserControl
	{
		private readonly VTextBox _CodePostal = new VTextBox { Name = "vTextBoxCP", Dock = DockStyle.Left, Width = 60, MaxLength = 10 };
		private readonly VTextBox _Ville = new VTextBox { Name = "vTextBoxVille", Dock = DockStyle.Fill, MaxLength = 60, CharacterCasing = CharacterCasing.Upper };

		public AvVille()
		{
			Controls.Add(_Ville);
			Controls.Add(_CodePostal);
			Height = _Ville.Height;
			_CodePostal.Validated += (s, e) => ChercherVille();
			_CodePostal.TextChanged += (s, e) => OnTextChanged(e);
			_Ville.TextChanged += (s, e) => OnTextChanged(e);
		}

		/// <summary>
		/// Pays des codes postaux (no_pays), null pour tous
		/// </summary>
		public long? NoPays { get; set; }

		public string CodePostal { get { return _CodePostal.Text.Trim(); } set { _CodePostal.Text = value ?? ""; } }

		public string Ville { get { return _Ville.Text.Trim(); } set { _Ville.Text = value ?? ""; } }

		/// <summary>
		/// Prépare la saisie pour le pays
		/// </summary>
		public void Init(long? NoPays)
		{
			this.NoPays = NoPays;
		}

		private void ChercherVille()
		{
			if (CodePostal == "" || Ville != "")
				return;
			object ville = new ContexteFrontEnd(new ProgressTraitment()).Scalaire(
				"SELECT ville FROM code_postal WHERE code_poste = @p0 AND (@p1::bigint IS NULL OR no_pays = @p1) ORDER BY ville LIMIT 1",
				CodePostal, (object)NoPays ?? DBNull.Value);
			if (ville != null)
				Ville = Convert.ToString(ville);
		}
	}
}
