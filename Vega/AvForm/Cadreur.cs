using System;
using System.Drawing;
using System.Windows.Forms;
using LoadResources;

namespace AvForm
{
	/// <summary>
	/// Cadrage d'une image : l'image choisie est recadrée au centre aux proportions de SnapSize (en pixels)
	/// et rendue par GetFinalImage
	/// </summary>
	public class Cadreur : VForm
	{
		private readonly PictureBox _Apercu = new PictureBox { Name = "pictureBoxApercu", Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White };
		private readonly Button _Charger = new Button { Name = "vButtonCharger", Text = LoadPack.Translate("&Charger une image..."), Width = 140 };
		private readonly Button _Valider = new Button { Name = "vButtonValider", Text = LoadPack.Translate("&Valider"), DialogResult = DialogResult.OK };
		private readonly Button _Annuler = new Button { Name = "vButtonAnnuler", Text = LoadPack.Translate("&Annuler"), DialogResult = DialogResult.Cancel };
		private Image _Image;
		private Image _Chargee;
		private Size _Snap = new Size(100, 100);

		public Cadreur()
		{
			Text = LoadPack.Translate("Cadrage de l'image");
			ClientSize = new Size(420, 340);
			var bas = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
			bas.Controls.AddRange(new Control[] { _Annuler, _Valider, _Charger });
			Controls.Add(_Apercu);
			Controls.Add(bas);
			// Only images loaded by the button belong to this form; an image given to LoadImage
			// stays the caller's to dispose.
			Disposed += (s, e) => { if (_Chargee != null) _Chargee.Dispose(); };
			_Charger.Click += (s, e) =>
			{
				using (var choix = new OpenFileDialog { Filter = LoadPack.Translate("Images") + "|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
					if (choix.ShowDialog(this) == DialogResult.OK)
					{
						// The previous loaded image is disposed only after _Image points to the
						// new one, since GetFinalImage draws from _Image.
						var ancienne = _Chargee;
						_Chargee = Image.FromFile(choix.FileName);
						LoadImage(_Chargee);
						if (ancienne != null)
							ancienne.Dispose();
					}
			};
			_Valider.Click += (s, e) => Close();
			_Annuler.Click += (s, e) => Close();
		}

		/// <summary>
		/// Taille (en pixels) de l'image voulue, qui en donne les proportions
		/// </summary>
		public void SetSnapSize(Size Taille)
		{
			// Sizes below 1 become 1, so the ratio in GetFinalImage never divides by zero.
			_Snap = new Size(Math.Max(1, Taille.Width), Math.Max(1, Taille.Height));
			if (_Image != null)
				_Apercu.Image = GetFinalImage(_Snap, false);
		}

		/// <summary>
		/// L'image à cadrer
		/// </summary>
		public void LoadImage(Image Image)
		{
			_Image = Image;
			_Apercu.Image = GetFinalImage(_Snap, false);
		}

		/// <summary>
		/// La partie centrale de l'image aux proportions de SnapSize, à la taille demandée (SnapSize si vide)
		/// </summary>
		/// <param name="HauteQualite">Mise à l'échelle bicubique</param>
		public Image GetFinalImage(Size Taille, bool HauteQualite)
		{
			if (_Image == null)
				return null;
			if (Taille.Width <= 0 || Taille.Height <= 0)
				Taille = _Snap;
			// The crop keeps the proportions of _Snap, not of Taille. Example: a snap of 100x50
			// gives ratio 2; an 800x600 image keeps its width of 800 and a height of 400, cropped
			// from y = 100.
			double ratio = (double)_Snap.Width / _Snap.Height;
			int l = _Image.Width, h = (int)(l / ratio);
			// The image is too low for the full width, so the full height is kept and the width
			// comes from the ratio. Example: 800x300 with ratio 2 gives 600x300, cropped from x =
			// 100.
			if (h > _Image.Height)
			{
				h = _Image.Height;
				l = (int)(h * ratio);
			}
			var res = new Bitmap(Taille.Width, Taille.Height);
			using (Graphics g = Graphics.FromImage(res))
			{
				if (HauteQualite)
					g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				g.DrawImage(_Image, new Rectangle(0, 0, Taille.Width, Taille.Height), new Rectangle((_Image.Width - l) / 2, (_Image.Height - h) / 2, l, h), GraphicsUnit.Pixel);
			}
			// Each call returns a new bitmap, which belongs to the caller.
			return res;
		}
	}
}
