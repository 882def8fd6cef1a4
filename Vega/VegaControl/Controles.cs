using System.Drawing;
using System.Windows.Forms;

namespace VegaControl
{
	public class VLabel : Label
	{
		/// <summary>
		/// Le libellé garde ses propres couleurs, le thème ne les change pas
		/// </summary>
		public bool ColorFix { get; set; }
	}

	public class VGroupBox : GroupBox
	{
	}

	public class VTabControl : TabControl
	{
	}

	public class VTabPage : TabPage
	{
	}

	/// <summary>
	/// Zone de texte ; TextInterieur est le texte d'invite, ForceColor et SupportTransparency règlent ses couleurs
	/// </summary>
	public class VTextBox : TextBox
	{
		public bool ForceColor { get; set; }
		public bool SupportTransparency { get; set; }
		public string TextInterieur { get; set; }

		/// <summary>
		/// Le texte a changé
		/// </summary>
		public event System.EventHandler DataChanged;

		protected override void OnTextChanged(System.EventArgs e)
		{
			base.OnTextChanged(e);
			if (DataChanged != null)
				DataChanged(this, e);
		}
	}

	public class VCheckBox : CheckBox
	{
		/// <summary>
		/// Icône du pack d'icônes
		/// </summary>
		public string ImageFromIconPack { get; set; }

		/// <summary>
		/// La case a changé d'état
		/// </summary>
		public event System.EventHandler DataChanged;

		protected override void OnCheckedChanged(System.EventArgs e)
		{
			base.OnCheckedChanged(e);
			if (DataChanged != null)
				DataChanged(this, e);
		}
	}

	public class VButton : Button, IListBouton
	{
		public int IconSize { get; set; }
		public string ImageFromIconPack { get; set; }
		public bool MultiLineLabel { get; set; }
	}

	public class VPictureBox : PictureBox
	{
		public string ImageFromIconPack { get; set; }

		public void BeginInit()
		{
			((System.ComponentModel.ISupportInitialize)this).BeginInit();
		}

		public void EndInit()
		{
			((System.ComponentModel.ISupportInitialize)this).EndInit();
		}
	}

	/// <summary>
	/// Trait horizontal de séparation, sur un fond dégradé de ColorStart (à gauche) à ColorEnd (à droite)
	/// </summary>
	public class VSeparator : Control
	{
		public VSeparator()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public Color ColorStart { get; set; } = SystemColors.Control;
		public Color ColorEnd { get; set; } = SystemColors.Control;

		protected override void OnPaint(PaintEventArgs e)
		{
			if (Width > 0 && Height > 0)
				using (var fond = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, ColorStart, ColorEnd, 0f))
					e.Graphics.FillRectangle(fond, ClientRectangle);
			int y = Height / 2;
			if (Width > 0)
				using (var trait = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, y, Width, 1), ColorStart, ColorEnd, 0f))
					e.Graphics.FillRectangle(trait, 0, y, Width, 1);
			e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, y + 1, Width, y + 1);
		}
	}
}
