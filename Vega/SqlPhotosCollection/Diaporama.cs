using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using LienSGBDM;
using LoadResources;
using TemplateObjet;

namespace SqlPhotosCollection
{
	/// <summary>
	/// Collection de photos enregistrée en base (table photo) sous un numéro de séquence (NoDiaporama) :
	/// elle montre ses photos l'une après l'autre (toutes les SlideTime ms). Modifiable, on y ajoute une image
	/// par son menu ou en y déposant un fichier ; le numéro de séquence est pris à la première photo.
	/// </summary>
	public class Diaporama : UserControl
	{
		private readonly PictureBox _Image = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
		private readonly Timer _Minuteur = new Timer();
		private readonly List<Image> _Photos = new List<Image>();
		private long? _NoDiaporama;
		private int _Courante;

		public Diaporama()
		{
			Controls.Add(_Image);
			var menu = new ContextMenuStrip();
			menu.Items.Add(LoadPack.Translate("Ajouter une photo..."), null, (s, e) => Choisir());
			menu.Opening += (s, e) => e.Cancel = Modifiable != DiaporamaModifiableState.Modifiable;
			_Image.ContextMenuStrip = menu;
			_Minuteur.Tick += (s, e) => GoToPhoto((_Courante + 1) % _Photos.Count);
			_Image.DragEnter += (s, e) => OnDragEnter(e);
			_Image.DragDrop += (s, e) => OnDragDrop(e);
		}

		public override bool AllowDrop
		{
			get { return base.AllowDrop; }
			set { base.AllowDrop = value; _Image.AllowDrop = value; }
		}

		public DiaporamaModifiableState Modifiable { get; set; }

		/// <summary>
		/// La collection vient de prendre son numéro de séquence, à sa première photo
		/// </summary>
		public event StdDiaporamaEvent DiaporamaBinded;

		/// <summary>Plus grand côté d'une photo ajoutée, en pixels ; 0 pour ne pas la réduire</summary>
		public int PhotosSizeMax { get; set; }

		public RepCommon.Constantes.RepPriorities RepPriorities { get; set; }

		/// <summary>Durée d'affichage de chaque photo (ms), 0 pour rester sur la première</summary>
		public int SlideTime { get; set; }

		public string TitleDiaporamaByDefault { get; set; }

		/// <summary>La collection n'a qu'une photo : en ajouter une remplace la précédente</summary>
		public bool OnePictureOnly { get; set; }

		/// <summary>
		/// Le numéro de séquence des photos, null (ou 0) sans photo ; le changer charge ses photos
		/// </summary>
		public long? NoDiaporama
		{
			get { return _NoDiaporama; }
			set { LoadCollection(value); }
		}

		/// <summary>
		/// La photo affichée, null sans photo
		/// </summary>
		public Image CurrentImage { get { return _Courante < _Photos.Count ? _Photos[_Courante] : null; } }

		/// <summary>
		/// Charge les photos de la séquence
		/// </summary>
		public void LoadCollection(long? No)
		{
			_NoDiaporama = No;
			_Photos.Clear();
			if (No > 0)
				Contexte().Lire("SELECT image FROM photo WHERE no_sequencephoto = @p0 ORDER BY no_photo",
								r => _Photos.Add(Image.FromStream(new MemoryStream((byte[])r.GetValue(0)))), No.Value);
			_Minuteur.Enabled = SlideTime > 0 && _Photos.Count > 1;
			if (_Minuteur.Enabled)
				_Minuteur.Interval = SlideTime;
			GoToPhoto(0);
		}

		/// <summary>
		/// Montre les photos de la séquence
		/// </summary>
		public void SetNoDiaporama(long? No)
		{
			LoadCollection(No);
		}

		/// <summary>
		/// Affiche la photo n° Index (aucune s'il n'y en a pas)
		/// </summary>
		public void GoToPhoto(int Index)
		{
			_Courante = Index;
			_Image.Image = CurrentImage;
		}

		/// <summary>
		/// Ajoute l'image à la collection, en base
		/// </summary>
		public void AjouterPhoto(Image Photo)
		{
			if (PhotosSizeMax > 0 && Math.Max(Photo.Width, Photo.Height) > PhotosSizeMax)
			{
				double r = (double)PhotosSizeMax / Math.Max(Photo.Width, Photo.Height);
				Photo = new Bitmap(Photo, (int)(Photo.Width * r), (int)(Photo.Height * r));
			}
			var ctx = Contexte();
			bool nouvelle = !(_NoDiaporama > 0);
			if (nouvelle)
				_NoDiaporama = Convert.ToInt64(ctx.Scalaire("SELECT nextval('sequencephoto_seq')"));
			else if (OnePictureOnly)
				ctx.Executer("DELETE FROM photo WHERE no_sequencephoto = @p0", _NoDiaporama.Value);
			using (var flux = new MemoryStream())
			{
				Photo.Save(flux, ImageFormat.Png);
				ctx.Executer("INSERT INTO photo (no_sequencephoto, image) VALUES (@p0, @p1)", _NoDiaporama.Value, flux.ToArray());
			}
			LoadCollection(_NoDiaporama);
			if (nouvelle && DiaporamaBinded != null)
				DiaporamaBinded(this);
		}

		private void Choisir()
		{
			using (var choix = new OpenFileDialog { Filter = LoadPack.Translate("Images") + "|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
				if (choix.ShowDialog(FindForm()) == DialogResult.OK)
					AjouterPhoto(Image.FromFile(choix.FileName));
		}

		protected override void OnDragEnter(DragEventArgs e)
		{
			base.OnDragEnter(e);
			if (Modifiable == DiaporamaModifiableState.Modifiable && e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
		}

		protected override void OnDragDrop(DragEventArgs e)
		{
			base.OnDragDrop(e);
			foreach (string fichier in (string[])e.Data.GetData(DataFormats.FileDrop))
				AjouterPhoto(Image.FromFile(fichier));
		}

		private static RepGestionBase.ContexteMetier Contexte()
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
