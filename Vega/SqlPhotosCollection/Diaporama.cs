using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LienSGBDM;
using LoadResources;
using RepCommon.Constantes;
using RepGestionBase;
using TemplateObjet;

namespace SqlPhotosCollection
{
	/// <summary>
	/// Les images d'une suite (table photo, no_sequencephoto = NoDiaporama), montrées l'une après l'autre toutes les SlideTime ms.
	/// Modifiable : le menu et le glisser-déposer de fichiers ajoutent une image (la remplacent avec OnePictureOnly),
	/// le menu retire celle montrée. La première image ajoutée crée la suite et le signale par DiaporamaBinded.
	/// Les images sont écrites en base dès leur ajout.
	/// </summary>
	public class Diaporama : UserControl
	{
		private readonly PictureBox _Image = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
		private readonly Timer _Minuteur = new Timer();
		private readonly List<KeyValuePair<long, Image>> _Images = new List<KeyValuePair<long, Image>>();
		private long? _NoDiaporama;
		private int _Rang;

		public Diaporama()
		{
			Controls.Add(_Image);
			var menu = new ContextMenu();
			menu.MenuItems.Add(LoadPack.Translate("&Ajouter une image..."), (s, e) => Choisir());
			menu.MenuItems.Add(LoadPack.Translate("&Retirer l'image"), (s, e) => Retirer());
			menu.Popup += (s, e) => menu.MenuItems.Cast<MenuItem>().ToList().ForEach(m => m.Enabled = Modifiable == DiaporamaModifiableState.Modifiable);
			_Image.ContextMenu = menu;
			_Minuteur.Tick += (s, e) => Montrer(_Rang + 1);
		}

		public event StdDiaporamaEvent DiaporamaBinded;

		public DiaporamaModifiableState Modifiable { get; set; }
		public bool OnePictureOnly { get; set; }

		/// <summary>
		/// Plus grand côté des images enregistrées en pixels, 0 sans limite
		/// </summary>
		public int PhotosSizeMax { get; set; }
		public RepPriorities RepPriorities { get; set; }
		public int SlideTime { get { return _Minuteur.Interval; } set { _Minuteur.Interval = Math.Max(1, value); } }
		public string TitleDiaporamaByDefault { get; set; }

		/// <summary>
		/// La suite d'images montrée, null sans image
		/// </summary>
		public long? NoDiaporama
		{
			get { return _NoDiaporama; }
			set
			{
				_NoDiaporama = value;
				_Images.Clear();
				if (value != null)
					Contexte().Lire("SELECT no_photo, image FROM photo WHERE no_sequencephoto = @p0 ORDER BY no_photo",
									r => _Images.Add(new KeyValuePair<long, Image>(r.GetInt64(0), Image.FromStream(new MemoryStream((byte[])r.GetValue(1))))), value.Value);
				Montrer(0);
			}
		}

		private void Montrer(int Rang)
		{
			_Rang = _Images.Count == 0 ? 0 : Rang % _Images.Count;
			_Image.Image = _Images.Count == 0 ? null : _Images[_Rang].Value;
			_Minuteur.Enabled = _Images.Count > 1;
		}

		private void Choisir()
		{
			using (var choix = new OpenFileDialog { Filter = LoadPack.Translate("Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif") })
				if (choix.ShowDialog(FindForm()) == DialogResult.OK)
					Ajouter(choix.FileName);
		}

		protected override void OnDragEnter(DragEventArgs e)
		{
			base.OnDragEnter(e);
			e.Effect = Modifiable == DiaporamaModifiableState.Modifiable && e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
		}

		protected override void OnDragDrop(DragEventArgs e)
		{
			base.OnDragDrop(e);
			foreach (string fichier in (string[])e.Data.GetData(DataFormats.FileDrop))
				Ajouter(fichier);
		}

		/// <summary>
		/// Enregistre l'image du fichier dans la suite
		/// </summary>
		public void Ajouter(string Fichier)
		{
			Image image = Image.FromFile(Fichier);
			if (PhotosSizeMax > 0 && Math.Max(image.Width, image.Height) > PhotosSizeMax)
			{
				double r = (double)PhotosSizeMax / Math.Max(image.Width, image.Height);
				image = new Bitmap(image, (int)(image.Width * r), (int)(image.Height * r));
			}
			var flux = new MemoryStream();
			image.Save(flux, ImageFormat.Png);
			ContexteMetier ctx = Contexte();
			bool nouvelle = _NoDiaporama == null;
			if (nouvelle)
				_NoDiaporama = Convert.ToInt64(ctx.Scalaire("SELECT nextval('sequencephoto')"));
			else if (OnePictureOnly)
				ctx.Executer("DELETE FROM photo WHERE no_sequencephoto = @p0", _NoDiaporama.Value);
			ctx.Executer("INSERT INTO photo (no_sequencephoto, image) VALUES (@p0, @p1)", _NoDiaporama.Value, flux.ToArray());
			NoDiaporama = _NoDiaporama;
			Montrer(_Images.Count - 1);
			if (nouvelle && DiaporamaBinded != null)
				DiaporamaBinded(this);
		}

		private void Retirer()
		{
			if (_Images.Count == 0)
				return;
			Contexte().Executer("DELETE FROM photo WHERE no_photo = @p0", _Images[_Rang].Key);
			NoDiaporama = _NoDiaporama;
		}

		private static ContexteMetier Contexte()
		{
			return new ContexteFrontEnd(new ProgressTraitment(null, null, null));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_Minuteur.Dispose();
			base.Dispose(disposing);
		}
	}
}
