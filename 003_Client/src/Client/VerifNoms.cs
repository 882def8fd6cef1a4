using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AvForm;
using LoadResources;
using VegaControl;

namespace Clients
{
	/// <summary>
	/// Vérification du nom et du prénom d'un client : les caractères qui ne sont ni lettres, ni espace, ni tiret,
	/// ni apostrophe sont retirés, les espaces en trop aussi ; le nom s'écrit en majuscules, le prénom avec une majuscule
	/// à chaque partie (Jean-Pierre). Les noms corrigés se modifient ; OK les rend (NomToSend, PrenomToSend),
	/// Annuler rend les noms saisis.
	/// </summary>
	public class VerifNoms : VForm
	{
		private readonly VTextBox vTextBoxNom = new VTextBox { Name = "vTextBoxNom", Location = new Point(90, 100), Size = new Size(300, 20) };
		private readonly VTextBox vTextBoxPrenom = new VTextBox { Name = "vTextBoxPrenom", Location = new Point(90, 126), Size = new Size(300, 20) };
		private readonly string _Nom, _Prenom;

		public VerifNoms(string Nom, string Prenom)
		{
			_Nom = Nom ?? "";
			_Prenom = Prenom ?? "";
			NomToSend = _Nom;
			PrenomToSend = _Prenom;
			var remarques = new List<string>();
			vTextBoxNom.Text = Corriger(_Nom, false, LoadPack.Translate("Le nom"), remarques);
			vTextBoxPrenom.Text = Corriger(_Prenom, true, LoadPack.Translate("Le prénom"), remarques);

			Text = LoadPack.Translate("Vérification du nom et du prénom");
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ClientSize = new Size(400, 190);
			var vLabelRemarques = new VLabel { Name = "vLabelRemarques", Location = new Point(8, 8), Size = new Size(384, 84) };
			vLabelRemarques.Text = remarques.Count == 0 ? LoadPack.Translate("Le nom et le prénom sont corrects.") : string.Join("\n", remarques);
			var ok = new VButton { Text = LoadPack.Translate("&OK"), Location = new Point(236, 158), Size = new Size(75, 23) };
			var annuler = new VButton { Text = LoadPack.Translate("&Annuler"), Location = new Point(317, 158), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
			Controls.AddRange(new Control[]
			{
				vLabelRemarques,
				new VLabel { Text = LoadPack.Translate("Nom"), Location = new Point(8, 103), AutoSize = true }, vTextBoxNom,
				new VLabel { Text = LoadPack.Translate("Prénom"), Location = new Point(8, 129), AutoSize = true }, vTextBoxPrenom,
				ok, annuler,
			});
			CancelButton = annuler;
			ok.Click += (s, e) =>
			{
				NomToSend = vTextBoxNom.Text.Trim();
				PrenomToSend = vTextBoxPrenom.Text.Trim();
				DialogResult = DialogResult.OK;
			};
		}

		/// <summary>
		/// Les noms rendus à la fiche
		/// </summary>
		public string NomToSend { get; private set; }
		public string PrenomToSend { get; private set; }

		private static string Corriger(string Texte, bool Prenom, string Libelle, List<string> Remarques)
		{
			string interdits = new string(Texte.Where(c => !char.IsLetter(c) && c != ' ' && c != '-' && c != '\'').Distinct().ToArray());
			if (interdits != "")
				Remarques.Add(string.Format(LoadPack.Translate("{0} contient des caractères interdits : {1}"), Libelle, interdits));
			string res = new string(Texte.Where(c => interdits.IndexOf(c) < 0).ToArray());
			res = Regex.Replace(Regex.Replace(res.Trim(), @"\s+", " "), @"\s*-\s*", "-");
			TextInfo casse = CultureInfo.GetCultureInfo("fr-FR").TextInfo;
			res = Prenom ? Regex.Replace(casse.ToLower(res), @"(^|[\s'-])(\p{Ll})", m => m.Groups[1].Value + casse.ToUpper(m.Groups[2].Value)) : casse.ToUpper(res);
			if (interdits == "" && res != Texte)
				Remarques.Add(string.Format(LoadPack.Translate("{0} s'écrit {1}"), Libelle, res));
			return res;
		}
	}
}
