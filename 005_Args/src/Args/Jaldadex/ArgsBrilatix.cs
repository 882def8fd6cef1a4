/*
 * Edits the Brilatix cron arguments as rows of labelled fields. It loads them from the XML file
 * named at construction, or starts from a new CronArgsBrilatix when that file is absent.
 * Enregistrer rebuilds the arguments from the fields, using LireURL to split an FTP address into
 * its parts, and writes their XML to the path in the first box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AvForm;
using LoadResources;
using NetworkLayer.Utilitaires;
using velleMex;

namespace Jaldadex
{
	/// <summary>
	/// Éditeur des arguments du cron Brilatix : les lit et les écrit dans leur fichier XML
	/// </summary>
	public class ArgsBrilatix : VForm
	{
		private readonly TextBox _Fichier = new TextBox { Name = "fichier" };
		private readonly TextBox _URL = new TextBox { Name = "url" };
		private readonly TextBox _CheminFichier = new TextBox { Name = "cheminFichier" };
		private readonly TextBox _ListCode = new TextBox { Name = "listCode" };
		private readonly TextBox _EmailAddress = new TextBox { Name = "emailAddress" };
		private readonly TextBox _EmailSubject = new TextBox { Name = "emailSubject" };
		private readonly CheckBox _DeleteServeur = new CheckBox { Name = "deleteServeur" };
		private readonly CheckBox _NonReTelechargement = new CheckBox { Name = "nonReTelechargement" };
		private readonly CheckBox _Compression = new CheckBox { Name = "compression" };
		private readonly CheckBox _Archive = new CheckBox { Name = "archive" };
		/// <summary>
		/// Count of rows laid out so far. Each row sits 28 pixels below the previous one, and the
		/// buttons are placed after the last row.
		/// </summary>
		private int _Ligne;

		/// <param name="Fichier">Fichier XML des arguments, relu s'il existe</param>
		public ArgsBrilatix(string Fichier)
		{
			Text = LoadPack.Translate("Brilatix : arguments");
			Width = 560;
			Height = 420;
			Ajouter("Fichier des arguments", _Fichier);
			Ajouter("URL (ftp://... ou dossier local)", _URL);
			Ajouter("Dossier d'export", _CheminFichier);
			Ajouter("Codes exclus (séparés par ;)", _ListCode);
			Ajouter("Mail du rapport", _EmailAddress);
			Ajouter("Sujet du mail", _EmailSubject);
			Ajouter("Supprimer les fichiers source", _DeleteServeur);
			Ajouter("Pas de re-téléchargement", _NonReTelechargement);
			Ajouter("Compression", _Compression);
			Ajouter("Archivage", _Archive);

			// After the ten rows _Ligne is 10, so the buttons sit at 20 + 10 × 28 = 300.
			var enregistrer = new Button { Text = LoadPack.Translate("&Enregistrer"), Left = 300, Top = 20 + _Ligne * 28, Width = 100 };
			var fermer = new Button { Text = LoadPack.Translate("&Fermer"), Left = 410, Top = enregistrer.Top, Width = 100 };
			enregistrer.Click += (s, e) => Enregistrer();
			fermer.Click += (s, e) => Close();
			Controls.Add(enregistrer);
			Controls.Add(fermer);

			// The path stays editable, so saving writes to whatever path the box holds then, not
			// necessarily the file that was read.
			_Fichier.Text = Fichier;
			Afficher(File.Exists(Fichier) ? CronArgsBrilatix.LoadFromXML(File.ReadAllText(Fichier)) : new CronArgsBrilatix());
		}

		private void Ajouter(string Libelle, Control Controle)
		{
			// Each label sits 3 pixels lower than its control: 23 + row × 28 against 20 + row ×
			// 28.
			Controls.Add(new Label { Text = LoadPack.Translate(Libelle), Left = 10, Top = 23 + _Ligne * 28, Width = 210 });
			Controle.Left = 225;
			Controle.Top = 20 + _Ligne * 28;
			Controle.Width = 310;
			Controls.Add(Controle);
			_Ligne++;
		}

		private void Afficher(CronArgsBrilatix Args)
		{
			// A URL with an empty host is a local folder and shows only its path. An FTP URL shows
			// its ToString text.
			_URL.Text = Args.URL.Host == "" ? Args.URL.Path : Args.URL.ToString();
			_CheminFichier.Text = Args.CheminFichier;
			_ListCode.Text = Args.ListCode;
			_EmailAddress.Text = Args.EmailAddress;
			_EmailSubject.Text = Args.EmailSubject;
			_DeleteServeur.Checked = Args.DeleteServeur;
			_NonReTelechargement.Checked = Args.NonReTelechargement;
			_Compression.Checked = Args.Compression;
			_Archive.Checked = Args.Archive;
		}

		/// <summary>
		/// Écrit les arguments saisis dans le fichier XML et ferme l'éditeur
		/// </summary>
		private void Enregistrer()
		{
			var args = new CronArgsBrilatix
			{
				URL = LireURL(_URL.Text.Trim()),
				CheminFichier = _CheminFichier.Text.Trim(),
				ListCode = _ListCode.Text.Trim(),
				EmailAddress = _EmailAddress.Text.Trim(),
				EmailSubject = _EmailSubject.Text.Trim(),
				DeleteServeur = _DeleteServeur.Checked,
				NonReTelechargement = _NonReTelechargement.Checked,
				Compression = _Compression.Checked,
				Archive = _Archive.Checked,
			};
			// An I/O error here propagates out of the click handler before Close runs, so the
			// editor stays open.
			File.WriteAllText(_Fichier.Text.Trim(), args.ToXML());
			Close();
		}

		/// <summary>
		/// ftp://utilisateur:motdepasse@hôte:port/chemin, sinon un dossier local
		/// </summary>
		private static VNWURL LireURL(string Texte)
		{
			Uri uri;
			// Anything that is not an absolute ftp URI, such as C:\export, is kept whole as a
			// local path.
			if (!Uri.TryCreate(Texte, UriKind.Absolute, out uri) || uri.Scheme != Uri.UriSchemeFtp)
				return new VNWURL { Path = Texte };
			// User info is split at the first colon only, so the password may itself contain
			// colons. With no colon, the password is empty.
			string[] identite = uri.UserInfo.Split(new[] { ':' }, 2);
			return new VNWURL
			{
				Scheme = uri.Scheme,
				Host = uri.Host,
				Port = uri.IsDefaultPort ? 0 : uri.Port,
				User = Uri.UnescapeDataString(identite[0]),
				Password = identite.Length > 1 ? Uri.UnescapeDataString(identite[1]) : "",
				Path = Uri.UnescapeDataString(uri.AbsolutePath),
			};
		}
	}
}
