/*
 * Edits one DesignableField of a label layout through the designer controls. SetField stores the
 * field and Bind copies its properties into the controls while _loading is set, so the change
 * handlers those assignments trigger neither write back nor raise events. After that, the handlers
 * write each edit straight into the same field object and raise ValueChanged, along with
 * NameValueChanged, RefLibValueChanged or DataUIDChanged for name, label-reference and data
 * changes. A UID starting with "{" marks a field tied to an element of the EMElementLibrary given
 * to the constructor: such a field has its name locked, its text transformations filtered by
 * element type and its label combo filled, while other fields are named freely and their UID
 * follows the name. GDI and PdfSharp fonts, colors and enums are converted by mapping flags and
 * casting integer values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VegaControl;
using VReport.Etiquette;
using VReport;
using VReport.Configuration;
using VReport.Constantes;
using AvTextBox;
using ManagedReports.Elements;
using MReportDesigner.UI.Manager;
using System.Drawing;

namespace BaseSetup.Etiquettes
{
	/// <summary>
	/// Represente une étiquette
	/// </summary>
	public partial class FieldEtiquetteConfig : VegaControl.VUserControl
	{
		#region Private variables

		/// <summary>
		/// Champ bindé à la vue
		/// </summary>
		private DesignableField _Field = new DesignableField();
		/// <summary>
		/// Etat actuel de la vue
		/// </summary>
		private bool _loading;
		/// <summary>
		/// Collection d'ELements
		/// </summary>
		internal EMElementLibrary _EMCollection;

		#endregion

		#region Constructeur

		/// <summary>
		/// Constructeur
		/// </summary>
		public FieldEtiquetteConfig()
		{
			// Builds the designer controls only; _EMCollection is set by the other constructor.
			InitializeComponent();
		}

		/// <summary>
		/// Constructeur
		/// </summary>
		/// <param name="collection"></param>
		public FieldEtiquetteConfig(EMElementLibrary collection)
			: this()
		{
			// The library is looked up by field UID in Bind and handed to the element selector in
			// vButton1_Click.
			_EMCollection = collection;
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Recuperation des propriétés 
		/// </summary>
		/// <param name="field"></param>
		public void SetField(DesignableField field)
		{
			// The control keeps this reference and writes every edit directly into it, so the
			// caller's object changes without any save step; Bind then refreshes all controls from
			// it.
			_Field = field;
			this.Bind();
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Evenement pour savoir si le nom du champ de l'etiquette a changé
		/// </summary>
		[System.ComponentModel.Category("Comportement"), System.ComponentModel.Description("L'utilisateur a changé le nom du champ")]
		public event EventHandler NameValueChanged;
		/// <summary>
		/// Raises NameValueChanged and then ValueChanged, so listeners of ValueChanged also hear
		/// about renames.
		/// </summary>
		private void OnNameChange()
		{
			if (NameValueChanged != null)
				NameValueChanged(this, EventArgs.Empty);
			OnValueChange();
		}
		/// <summary>
		/// Evenement pour savoir si le raferene libelle de l'etiquette a changé
		/// </summary>
		[System.ComponentModel.Category("Comportement"), System.ComponentModel.Description("L'utilisateur a changé le libellé d'une référence")]
		public event EventHandler RefLibValueChanged;
		/// <summary>
		/// Same pattern for the label reference: RefLibValueChanged first, then ValueChanged.
		/// </summary>
		private void OnRefLibChange()
		{
			if (RefLibValueChanged != null)
				RefLibValueChanged(this, EventArgs.Empty);
			OnValueChange();
		}
		/// <summary>
		/// Evenement pour savoir si une valeur de l'etiquette a changé
		/// </summary>
		[System.ComponentModel.Category("Comportement"), System.ComponentModel.Description("L'utilisateur a changé une valeur")]
		public event EventHandler ValueChanged;
		

		/// <summary>
		/// Common notification, reached directly or through OnNameChange, OnRefLibChange and
		/// UpdateLib.
		/// </summary>
		private void OnValueChange()
		{
			if (ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Evenement pour savoir si la donnée de l'etiquette a changé
		/// </summary>
        [System.ComponentModel.Category("Comportement"), System.ComponentModel.Description("L'utilisateur a changé la donnée")]
		public event EventHandler DataUIDChanged;

		/// <summary>
		/// Raised after a new element is picked and by UpdateLib, when display format, zero
		/// handling or text transformation change.
		/// </summary>
		private void OnDataUIDChange()
		{
			if (DataUIDChanged != null)
				DataUIDChanged(this, EventArgs.Empty);
		}

		#endregion

		#region Bind vue
		/// <summary>
		/// Bind les valeurs du champ à la vue
		/// </summary>
		private void Bind()
		{
			try
			{
				// The finally block clears _loading even if a conversion below throws; until then
				// the handlers ignore the control assignments made here.
				this._loading = true;
				// On met les valeur à la vue
				this.vTextBox1.Text = this._Field.Name;
				// The field stores PdfSharp enums, which are turned into the combo enums through
				// their integer value, so both enum types rely on matching numeric values;
				// UpdateColor and the alignment handlers cast the other way.
				this.avComboBoxEnumA.SelectedItem = (EtiquetteAlignment)Convert.ToInt32(this._Field.Alignment);
				this.avComboBoxEnumAV.SelectedItem = (EtiquetteLineAlignment)Convert.ToInt32(this._Field.LineAlignment);
				this.avComboBoxEnumBack.SelectedItem = (EtiquetteDegradMode)Convert.ToInt32(this._Field.BackColorDegradeMode);
				this.avComboBoxEnumFore.SelectedItem = (EtiquetteDegradMode)Convert.ToInt32(this._Field.ForeColorDegradeMode);
				this.avComboBoxEnumFrame.SelectedItem = (EtiquetteDegradMode)Convert.ToInt32(this._Field.FrameColorDegradeMode);
				this.avComboBoxEnumMoney.SelectedItem = this._Field.Symbole;
				this.vCheckBox2.Checked = this._Field.KeepArticleRef;
				this.vCheckBoxAutoCesure.Checked = this._Field.AutoCesure;
				// ToGdiColor gives the System.Drawing color the picker shows; UpdateColor converts
				// back through ToArgb.
				this.avCouleursBackColor1.Color = this._Field.BackColor1.ToGdiColor();
				this.avCouleursBackColor2.Color = this._Field.BackColor2.ToGdiColor();

				// Any format other than LibLong counts as short and checks the box; UpdateLib maps
				// a checked box back to LibCourt.
				if (_Field.LibFormat == ReportLibFormat.LibLong)
				{
					vCheckBox1.Checked = false;
				}
				else
				{
					vCheckBox1.Checked = true;
				}
				this.vCheckBox3.Checked = this._Field.EmptyIfZero;
				// Rebuilds the GDI style flag by flag from the PdfSharp style, e.g. Bold|Underline
				// gives FontStyle.Bold|FontStyle.Underline; only these four flags carry over.
				FontStyle fs = FontStyle.Regular;
				if ((_Field.Font.Style & PdfSharp.Drawing.XFontStyleEx.Bold) > 0)
				{
					fs |= FontStyle.Bold;
				}
				if ((_Field.Font.Style & PdfSharp.Drawing.XFontStyleEx.Italic) > 0)
				{
					fs |= FontStyle.Italic;
				}
				if ((_Field.Font.Style & PdfSharp.Drawing.XFontStyleEx.Strikeout) > 0)
				{
					fs |= FontStyle.Strikeout;
				}
				if ((_Field.Font.Style & PdfSharp.Drawing.XFontStyleEx.Underline) > 0)
				{
					fs |= FontStyle.Underline;
				}
				// The XFont size is converted to the float that the GDI Font constructor takes.
				this.avFont1.SelectFont = new Font(this._Field.Font.FontFamily.Name, Convert.ToSingle(this._Field.Font.Size), fs);
				this.avCouleursForeColor1.Color = this._Field.ForeColor1.ToGdiColor();
				this.avCouleursForeColor2.Color = this._Field.ForeColor2.ToGdiColor();
				this.avCouleursFrameColor1.Color = this._Field.FrameColor1.ToGdiColor();
				this.avCouleursFrameColor2.Color = this._Field.FrameColor2.ToGdiColor();
				this.vNumericUpDownFrameWidth.ValueDouble = this._Field.FrameWidth;
				this.vCheckBoxShadow.Checked = this._Field.TxtShadow;
				this.avRControlNumerique1.Value = Convert.ToDecimal(this._Field.Orientation);
				// The four coordinate boxes show Bounds and share one change handler that rebuilds
				// the whole rectangle.
				this.avRControlNumerique2.Value = Convert.ToDecimal(this._Field.Bounds.X);
				this.avRControlNumerique3.Value = Convert.ToDecimal(this._Field.Bounds.Y);
				this.avRControlNumerique4.Value = Convert.ToDecimal(this._Field.Bounds.Width);
				this.avRControlNumerique5.Value = Convert.ToDecimal(this._Field.Bounds.Height);
				// Limities et mise à jours des informations de l'élement de donnée

				if (_Field.FieldUID.StartsWith("{"))
				{
					// The element is looked up by UID; if the library has none, the
					// transformations are filtered as for a String element.
					EMElement Element = _EMCollection[_Field.FieldUID];
					avComboBoxEnum3.Enabled = true;
					if (Element != null)
					{
						// Only transformations compatible with the element type are offered before
						// the stored one is selected.
						avComboBoxEnum3.Filter(ElementParameter.GetCompatibleTextTransformations(Element.Type, true));
					}
					else
					{
						avComboBoxEnum3.Filter(ElementParameter.GetCompatibleTextTransformations(ElementFieldType.String, true));
					}
					avComboBoxEnum3.SelectedItem = _Field.TextTransformation;

					// Bind les valeurs à la combo de lib
					this.FillLibCombo(Element);
					// An element field takes its name from the element, so the name box is locked
					// and renaming goes through the selector.
					vTextBox1.Enabled = false;

				}
				else
				{
					// A free field gets no transformation and no label list, and its name stays
					// editable.
					this.avComboBoxEnum3.SelectedItem = TextTransformations.None;
					this.avComboBoxEnum3.Enabled = false;
					// Bind les valeurs à la combo de lib
					this.FillLibCombo(null);
					vTextBox1.Enabled = true;
				}

			}
			catch(Exception ex)
			{
				string mess = ex.Message;
			}
			finally
			{
				this._loading = false;
			}
		}
		#endregion
				

		#region Changement de la valeur nom-----------------

		private void vTextBox1_Validated(object sender, EventArgs e)
		{
			// The Enabled check keeps element-bound fields from being renamed by hand.
			if (!this._loading && this.vTextBox1.Enabled)
			{
				this._Field.Name = this.vTextBox1.Text;
				// A free field's UID follows its typed name, and Bind's "{" test later decides the
				// mode from it.
				this._Field.FieldUID = this._Field.Name;

				this.OnNameChange();
			}
		}
		#endregion

		#region Changements des valeurs d'alignement
		private void vCheckBoxShadow_CheckedChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				this._Field.TxtShadow = vCheckBoxShadow.Checked;
				this.OnValueChange();
			}
		}

		private void avFont1_DataChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				// Reverse of Bind's mapping: starting from Regular, each of the four GDI flags set
				// on the chosen font adds the matching PdfSharp flag.
				FontStyle fs1 = this.avFont1.SelectFont.Style;
				PdfSharp.Drawing.XFontStyleEx fs = PdfSharp.Drawing.XFontStyleEx.Regular;
				if ((fs1 & FontStyle.Bold) > 0)
				{
					fs |= PdfSharp.Drawing.XFontStyleEx.Bold;
				}
				if ((fs1 & FontStyle.Italic) > 0)
				{
					fs |= PdfSharp.Drawing.XFontStyleEx.Italic;
				}
				if ((fs1 & FontStyle.Strikeout) > 0)
				{
					fs |= PdfSharp.Drawing.XFontStyleEx.Strikeout;
				}
				if ((fs1 & FontStyle.Underline) > 0)
				{
					fs |= PdfSharp.Drawing.XFontStyleEx.Underline;
				}
				// A new XFont replaces the old one, built from the GDI family name and size.
				this._Field.Font = new PdfSharp.Drawing.XFont(this.avFont1.SelectFont.Name,this.avFont1.SelectFont.Size, fs);
				this.OnValueChange();
			}
		}

		private void avRControlNumerique1_DataChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				// The designer limits this box to 0 through 360 degrees; the decimal is narrowed
				// to float.
				this._Field.Orientation = (float)this.avRControlNumerique1.Value;
				this.OnValueChange();
			}
		}
		private void avComboBoxEnumA_DataChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				// The combo's enum value is cast straight to the PdfSharp type, relying on
				// identical numeric values.
				this._Field.Alignment = (PdfSharp.Drawing.XStringAlignment)this.avComboBoxEnumA.SelectedItem;
				this.OnValueChange();
			}
		}

		private void avComboBoxEnumAV_DataChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				this._Field.LineAlignment = (PdfSharp.Drawing.XLineAlignment)this.avComboBoxEnumAV.SelectedItem;
				this.OnValueChange();
			}
		}

		private void avRControlNumerique3_DataChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				// Whichever of the four boxes changed, the whole rectangle is rebuilt from all of
				// them, e.g. 10, 20, 50, 5 gives RectangleF(10, 20, 50, 5).
				this._Field.Bounds = new System.Drawing.RectangleF((float)this.avRControlNumerique2.Value, (float)this.avRControlNumerique3.Value, (float)this.avRControlNumerique4.Value, (float)this.avRControlNumerique5.Value);
				this.OnValueChange();
			}
		}

		private void vTextBoxFrameWidth_DataChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				// The width is stored as an integer taken from ValueInt.
				this._Field.FrameWidth = this.vNumericUpDownFrameWidth.ValueInt;
				this.OnValueChange();
			}
		}

		#endregion


		#region Changement des valeurs de couleur

		/// <summary>
		/// Writes all six colors and the three gradient modes together, so any single color or mode
		/// change resyncs the whole set; each mode passes through int into XLinearGradientMode.
		/// </summary>
		void UpdateColor()
		{
			if (this._loading == false)
			{
				this._Field.BackColor1 = PdfSharp.Drawing.XColor.FromArgb(this.avCouleursBackColor1.Color.ToArgb());
				this._Field.BackColor2 = PdfSharp.Drawing.XColor.FromArgb(this.avCouleursBackColor2.Color.ToArgb());
				this._Field.ForeColor1 = PdfSharp.Drawing.XColor.FromArgb(this.avCouleursForeColor1.Color.ToArgb());
				this._Field.ForeColor2 = PdfSharp.Drawing.XColor.FromArgb(this.avCouleursForeColor2.Color.ToArgb());
				this._Field.FrameColor1 = PdfSharp.Drawing.XColor.FromArgb(this.avCouleursFrameColor1.Color.ToArgb());
				this._Field.FrameColor2 = PdfSharp.Drawing.XColor.FromArgb(this.avCouleursFrameColor2.Color.ToArgb());
				this._Field.BackColorDegradeMode = (PdfSharp.Drawing.XLinearGradientMode)Convert.ToInt32(this.avComboBoxEnumBack.SelectedItem);
				this._Field.ForeColorDegradeMode = (PdfSharp.Drawing.XLinearGradientMode)Convert.ToInt32(this.avComboBoxEnumFore.SelectedItem);
				this._Field.FrameColorDegradeMode = (PdfSharp.Drawing.XLinearGradientMode)Convert.ToInt32(this.avComboBoxEnumFrame.SelectedItem);

				this.OnValueChange();
			}

		}
        private void vButton1_Click(object sender, EventArgs e)
        {
			// Opens the element picker over the library, owned by the parent form; the choice
			// comes back through selector_SelectedElement.
			SelectElements selector = new SelectElements(_EMCollection, new List<string>(), false)
			{
				WantAll = true
			};
			selector.SelectedElement += selector_SelectedElement;
			selector.ShowOwned(this.FindForm());
			
        }
	
        void selector_SelectedElement(SelectElements Source, EMElement SelectedElement)
        {
            // Name and UID come from the element; the UID is what Bind's "{" test and library
            // lookup use later.
            _Field.Name = SelectedElement.Name.ToString();
            _Field.FieldUID = SelectedElement.UID;
            // On fill la combo de libellé
            FillLibCombo(SelectedElement);
            // The rename is announced before DataUIDChanged, with ValueChanged arriving between
            // them through OnNameChange.
            OnNameChange();
            OnDataUIDChange();
        }


		private void FillLibCombo(EMElement SelectedElement)
		{
			// Cleared first so the list holds only the current element's queries.
			this.vComboBoxLib.Items.Clear();

			if (SelectedElement != null)
			{
				EMSQLQuery refLib = null;
				// Each label query of the element is listed; the one whose UID matches
				// FieldUIDLibs is kept for preselection, and if several match, the last one wins.
				foreach (EMSQLQuery sql in SelectedElement.SQLGetRowLibs)
				{
					this.vComboBoxLib.Items.Add(sql);
					if (sql.UID == _Field.FieldUIDLibs)
					{
						refLib = sql;
					}
				}
				this.vComboBoxLib.Enabled = true;
				this.vLabelLib.Enabled = true;
				// The currency symbol choice is enabled only for Double and Numeric elements.
				if (SelectedElement.Type == ElementFieldType.Double || SelectedElement.Type == ElementFieldType.Numeric)
				{
					this.avComboBoxEnumMoney.Enabled = true;
				}
				else
				{
					this.avComboBoxEnumMoney.Enabled = false;
				}
				if (refLib != null)
				{
					// Outside Bind this selection fires vComboBoxLib_SelectedIndexChanged, which
					// writes the same UID back and raises RefLibValueChanged.
					this.vComboBoxLib.SelectedItem = refLib;
				}
			}
			else
			{
				// Without an element there is no label list and no currency choice.
				this.avComboBoxEnumMoney.Enabled = false;
				this.vComboBoxLib.Enabled = false;
				this.vLabelLib.Enabled = false;
			}

		}

		private void vComboBoxLib_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				// A null selection, as on an empty or cleared list, leaves FieldUIDLibs untouched.
				if (this.vComboBoxLib.SelectedItem != null)
				{
					EMSQLQuery refLib = (EMSQLQuery)this.vComboBoxLib.SelectedItem;
					// Dans le champ
					this._Field.FieldUIDLibs = refLib.UID;
					this.OnRefLibChange();
				}
			}
		}

		private void avCouleursFrameColor1_DataChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				// The field still holds the previous colors: if both were equal, i.e. a plain
				// color, the second picker follows the first, so with both White, picking Red sets
				// both to Red before UpdateColor saves them.
				if (this._Field.FrameColor1 == this._Field.FrameColor2)
				{
					this.avCouleursFrameColor2.Color = this.avCouleursFrameColor1.Color;
				}
				this.UpdateColor();
			}
		}

		private void avCouleursFrameColor2_DataChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				this.UpdateColor();
			}
		}

		private void avCouleursForeColor1_DataChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				if (this._Field.ForeColor1 == this._Field.ForeColor2)
				{
					// Same rule for the text colors: equal previous colors make the second picker
					// follow the first.
					this.avCouleursForeColor2.Color = this.avCouleursForeColor1.Color;
				}
				this.UpdateColor();
			}
		}

		private void avCouleursForeColor2_DataChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				this.UpdateColor();
			}
		}

		private void avCouleursBackColor1_DataChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				// Same rule for the background colors.
				if (this._Field.BackColor1 == this._Field.BackColor2)
				{
					this.avCouleursBackColor2.Color = this.avCouleursBackColor1.Color;
				}
				this.UpdateColor();
			}
		}

		private void avCouleursBackColor2_DataChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				this.UpdateColor();
			}
		}

		private void avComboBoxEnumFrame_DataChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				this.UpdateColor();
			}
		}

		private void avComboBoxEnumFore_DataChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				this.UpdateColor();
			}
		}

		private void avComboBoxEnumBack_DataChanged(object sender, EventArgs e)
		{
			if (this._loading == false)
			{
				this.UpdateColor();
			}
		}

		#endregion

		private void avComboBoxEnum3_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A transformation change is saved through UpdateLib together with the other display
			// settings.
			UpdateLib();
		}
		private void UpdateLib()
		{
			if (this._loading == false)
			{
				// UpdateLib reads format, zero handling and transformation together; its _loading
				// check is the only guard for the handlers below that call it.
				if (this.vCheckBox1.Checked)
				{
					_Field.LibFormat = ReportLibFormat.LibCourt;
				}
				else
				{
					_Field.LibFormat = ReportLibFormat.LibLong;
				}
				_Field.EmptyIfZero = this.vCheckBox3.Checked;
				// The boxed combo value goes through int to TextTransformations.
				_Field.TextTransformation = (TextTransformations)Convert.ToInt32(this.avComboBoxEnum3.SelectedItem);
				this.OnValueChange();
				this.OnDataUIDChange();
			}
		}

		private void vCheckBoxShadow_DataChanged(object sender, EventArgs e)
		{
			
				this._Field.Symbole = (EtiquetteMoneyMode)this.avComboBoxEnumMoney.SelectedItem;
				this.OnNameChange();
			
		}

		private void avComboBoxEnumMoney_DataChanged(object sender, EventArgs e)
		{
			
				
				
					// No _loading check here: the symbol is written on every DataChanged, and
					// UpdateLib's own check decides whether events are raised.
					this._Field.Symbole = (EtiquetteMoneyMode)this.avComboBoxEnumMoney.SelectedItem;
					this.UpdateLib();
			
		}

		private void vCheckBox2_CheckedChanged(object sender, EventArgs e)
		{
			
				// The flag is written directly, and UpdateLib announces the change.
				this._Field.KeepArticleRef = this.vCheckBox2.Checked;
				this.UpdateLib();
			
		}

		private void vCheckBoxAutoCesure_CheckedChanged(object sender, EventArgs e)
		{
			
				// Same as above: the flag is written directly, and UpdateLib announces the change.
				this._Field.AutoCesure = this.vCheckBoxAutoCesure.Checked;
				this.UpdateLib();
			
		}

		private void vCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			// This box and vCheckBox3 only trigger UpdateLib, which reads their state itself.
			this.UpdateLib();
		}

		private void vCheckBox3_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateLib();
		}
	}
}
