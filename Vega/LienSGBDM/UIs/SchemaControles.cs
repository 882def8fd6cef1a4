using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RepGestionSQL;
using VegaControl;

namespace LienSGBDM.UIs
{
	/// <summary>
	/// Table dont les contrôles de saisie prennent la description des colonnes dans le schéma de la base
	/// </summary>
	public class FileSchema : Component
	{
		public FileSchema()
		{
		}

		public FileSchema(IContainer Conteneur)
		{
			// Once added to the container, the component is disposed with it.
			Conteneur.Add(this);
		}

		public string Table { get; set; }

		/// <summary>
		/// La description de la colonne, ou null
		/// </summary>
		public InfoColonne Colonne(string Champ)
		{
			// No lookup is made until both the table and the field are known.
			if (string.IsNullOrEmpty(Table) || string.IsNullOrEmpty(Champ))
				return null;
			return SGBDM.ListeConnexions.BaseSchema.GetColonne(Table, Champ);
		}
	}

	/// <summary>
	/// Zone de texte liée à une colonne : sa longueur maximale est celle de la colonne
	/// </summary>
	public class SchemaTextBox : VTextBox, ISupportInitialize
	{
		/// <summary>
		/// Présentation du texte
		/// </summary>
		public enum TAffichage
		{
			/// <summary>Le texte tel qu'il est saisi</summary>
			Ecran = 0,
			/// <summary>
			/// These names are aliases of the same values, so any of them compares equal to the
			/// documented name: Text_Upper == Majuscule.
			/// </summary>
			Text = 0,
			None = 0,
			Editable = 0,
			Normal = 0,
			ChaineNormale = 0,
			SANS = 0,
			Texte = 0,
			Adresse = 0,
			/// <summary>Un libellé, tel qu'il est saisi</summary>
			TafLibelle = 0,
			Schema = 0,
			Value = 0,
			multiline = 0,
			/// <summary>Tout en majuscules</summary>
			Majuscule = 1,
			Text_Upper = 1,
			LED_MAJUSCULE = 1,
			/// <summary>Tout en minuscules</summary>
			Minuscule = 2,
			Lower = 2,
			MINUSCULE = 2,
			NomDeVariable = 2,
			Email = 2,
			/// <summary>La première lettre en majuscule</summary>
			PremiereLettreMajuscule = 3,
			Text_Capitalize = 3,
			MajusculeDebutMot = 3,
			/// <summary>Chaque mot commence par une majuscule</summary>
			NomPropre = 4,
		}

		private string _Champs;
		private FileSchema _FileSchema;

		private TAffichage _Affichage;

		public TAffichage Affichage
		{
			get { return _Affichage; }
			set
			{
				_Affichage = value;
				// Only upper and lower case map to CharacterCasing. First-letter and proper-name
				// casing are applied on validation.
				CharacterCasing = value == TAffichage.Majuscule ? CharacterCasing.Upper
								: value == TAffichage.Minuscule ? CharacterCasing.Lower : CharacterCasing.Normal;
			}
		}

		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			// Only the first character changes and the rest stays as typed. NomPropre capitalizes
			// a lowercase letter at the start or after a space, apostrophe or hyphen: "saint-malo
			// d'ici" becomes "Saint-Malo D'Ici".
			if (_Affichage == TAffichage.PremiereLettreMajuscule && Text.Length > 0 && char.IsLower(Text[0]))
				Text = char.ToUpper(Text[0]) + Text.Substring(1);
			else if (_Affichage == TAffichage.NomPropre)
				Text = System.Text.RegularExpressions.Regex.Replace(Text, @"(^|[\s'-])(\p{Ll})", m => m.Groups[1].Value + m.Groups[2].Value.ToUpper());
			base.OnValidating(e);
		}

		public string Champs { get { return _Champs; } set { _Champs = value; Appliquer(); } }

		public FileSchema FileSchema { get { return _FileSchema; } set { _FileSchema = value; Appliquer(); } }

		/// <summary>
		/// Signale que la donnée a changé, comme une frappe : les erreurs signalées sur la zone s'effacent
		/// </summary>
		public void OnDataChanged()
		{
			OnTextChanged(EventArgs.Empty);
		}

		public void BeginInit()
		{
		}

		/// <summary>
		/// Fin de l'initialisation par le concepteur : la colonne, dont la table est maintenant connue, s'applique
		/// </summary>
		public void EndInit()
		{
			// Setters may run before the FileSchema has its table, so applying again here catches
			// the column once it is known.
			Appliquer();
		}

		private void Appliquer()
		{
			InfoColonne c = _FileSchema == null ? null : _FileSchema.Colonne(_Champs);
			// An unknown column or a zero length leaves MaxLength as it was.
			if (c != null && c.LongueurMax > 0)
				MaxLength = c.LongueurMax;
		}
	}

	/// <summary>
	/// Zone numérique liée à une colonne : ses bornes sont celles de la précision de la colonne
	/// </summary>
	public class SchemaNumericUpDown : VNumericUpDown
	{
		private string _Champs;
		private FileSchema _FileSchema;
		private bool _Negatif;

		public SchemaNumericUpDown()
		{
			Maximum = 999999999m;
		}

		public string Champs { get { return _Champs; } set { _Champs = value; Appliquer(); } }

		public FileSchema FileSchema { get { return _FileSchema; } set { _FileSchema = value; Appliquer(); } }

		/// <summary>
		/// La sélection dans le texte de la zone
		/// </summary>
		public int SelectionStart { get { return _Texte == null ? 0 : _Texte.SelectionStart; } set { if (_Texte != null) _Texte.SelectionStart = value; } }
		public int SelectionLength { get { return _Texte == null ? 0 : _Texte.SelectionLength; } set { if (_Texte != null) _Texte.SelectionLength = value; } }

		/// <summary>
		/// The inner text box is the first TextBox child. Without one, the selection reads 0 and
		/// writes are ignored.
		/// </summary>
		private TextBox _Texte { get { return Controls.OfType<TextBox>().FirstOrDefault(); } }

		/// <summary>
		/// Les valeurs négatives sont permises
		/// </summary>
		public bool Negatif { get { return _Negatif; } set { _Negatif = value; Minimum = value ? -Maximum : 0; } }

		private void Appliquer()
		{
			InfoColonne c = _FileSchema == null ? null : _FileSchema.Colonne(_Champs);
			if (c != null && c.Precision > 0)
			{
				// This is the largest value with Precision digits, Echelle of them after the
				// point: precision 5, scale 2 gives 10^3 - 10^-2 = 999.99. More than 28 integer
				// digits would exceed decimal, hence decimal.MaxValue.
				Maximum = c.Precision - c.Echelle > 28 ? decimal.MaxValue : (decimal)Math.Pow(10, c.Precision - c.Echelle) - (decimal)Math.Pow(10, -c.Echelle);
				// Minimum mirrors Maximum, as Negatif does, because Negatif reads whatever Maximum
				// is at that moment.
				Minimum = _Negatif ? -Maximum : 0;
				DecimalPlaces = c.Echelle;
			}
		}
	}
}
