using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LienSGBDM;
using RepCommon.Constantes;
using TemplateObjet;

namespace SqlPhotosCollection
{
	/// <summary>
	/// Collection de photos gardée en base (table photo, numéro NoDiaporama) : elles défilent toutes les SlideTime ms.
	/// Un double-clic ou un fichier lâché sur le contrôle y ajoute une photo ; avec OnePictureOnly elle remplace la précédente.
	/// </summary>
	public class Diaporama : UserControl
	{
		private readonly PictureBox _Image = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
		private readonly Timer _Minuteur = new Timer();
		private readonly List<Image> _Photos = new List<Image>();
		private int _Rang;

		public Diaporama()
		{
			Controls.Add(_Image);
			_Minuteur.Tick += (s, e) => GoToPhoto(_Rang + 1);
			_Image.DoubleClick += (s, e) =>
			{
				if (Modifiable != DiaporamaModifiableState.Modifiable)
					return;
				using (var choix = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
					if (choix.ShowDialog(FindForm()) == DialogResult.OK)
						AjouterPhoto(choix.FileName);
			};
			_Image.AllowDrop = true;
			_Image.DragEnter += (s, e) => e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) && Modifiable == DiaporamaModifiableState.Modifiable ? DragDropEffects.Copy : DragDropEffects.None;
			_Image.DragDrop += (s, e) =>
			{
				foreach (string fichier in (string[])e.Data.GetData(DataFormats.FileDrop))
					AjouterPhoto(fichier);
			};
		}

		public DiaporamaModifiableState Modifiable { get; set; }
		/// <summary>Plus grand côté des photos gardées, en pixels ; 0 sans limite</summary>
		public int PhotosSizeMax { get; set; }
		public RepPriorities RepPriorities { get; set; }
		/// <summary>Délai entre deux photos, en millisecondes</summary>
		public int SlideTime { get { return _Minuteur.Interval; } set { _Minuteur.Interval = Math.Max(1, value); } }
		public string TitleDiaporamaByDefault { get; set; }
		/// <summary>Le diaporama n'a qu'une photo</summary>
		public bool OnePictureOnly { get; set; }

		/// <summary>
		/// Numéro de la collection, null sans photo
		/// </summary>
		public long? NoDiaporama { get; set; }

		/// <summary>
		/// La photo affichée
		/// </summary>
		public Image CurrentImage { get { return _Image.Image; } }

		/// <summary>
		/// Affiche les photos de la collection
		/// </summary>
		public void SetNoDiaporama(long? No)
		{
			NoDiaporama = No;
			LoadCollection(No);
		}

		/// <summary>
		/// Lit les photos de la collection
		/// </summary>
		public void LoadCollection(long? No)
		{
			_Photos.Clear();
			if (No != null)
				Contexte().Lire("SELECT image FROM photo WHERE no_diaporama = @p0 ORDER BY no_photo",
								r => _Photos.Add(Image.FromStream(new MemoryStream((byte[])r.GetValue(0)))), No.Value);
			_Minuteur.Enabled = _Photos.Count > 1;
			GoToPhoto(0);
		}

		/// <summary>
		/// Affiche la photo de ce rang
		/// </summary>
		public void GoToPhoto(int Rang)
		{
			_Rang = _Photos.Count == 0 ? 0 : Rang % _Photos.Count;
			_Image.Image = _Photos.Count == 0 ? null : _Photos[_Rang];
		}

		/// <summary>
		/// Ajoute à la collection (créée s'il le faut) la photo du fichier
		/// </summary>
		public void AjouterPhoto(string Fichier)
		{
			Image photo = Image.FromFile(Fichier);
			if (PhotosSizeMax > 0 && Math.Max(photo.Width, photo.Height) > PhotosSizeMax)
			{
				double r = (double)PhotosSizeMax / Math.Max(photo.Width, photo.Height);
				photo = new Bitmap(photo, (int)(photo.Width * r), (int)(photo.Height * r));
			}
			var flux = new MemoryStream();
			photo.Save(flux, System.Drawing.Imaging.ImageFormat.Png);
			var ctx = Contexte();
			if (NoDiaporama == null)
				NoDiaporama = Convert.ToInt64(ctx.Scalaire("SELECT nextval('diaporama_seq')"));
			else if (OnePictureOnly)
				ctx.Executer("DELETE FROM photo WHERE no_diaporama = @p0", NoDiaporama.Value);
			ctx.Executer("INSERT INTO photo (no_diaporama, image) VALUES (@p0, @p1)", NoDiaporama.Value, flux.ToArray());
			LoadCollection(NoDiaporama);
			GoToPhoto(_Photos.Count - 1);
		}

		private static ContexteFrontEnd Contexte()
		{
			return new ContexteFrontEnd(new ProgressTraitment());
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_Minuteur.Dispose();
			base.Dispose(disposing);
		}
	}
}
