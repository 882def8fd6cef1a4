/*
 * Single-column list of MailingFilter items that shows the filters used to compute a campaign. The
 * constructor builds and styles the one column, giving it a tooltip and first-letter
 * capitalisation. It then attaches a row callback that writes each filter's ToString() into cell
 * 0, so the text shown is whatever MailingFilter returns there.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;
using Listes;
using LoadResources;
using Parametre;
using RepCommon;
using RepGestionBase;
using RepGestionBase.Filter;
using RepGestionBase.Pages;
using RepMetier;
using VegaControl;
using VegaControl.Divers;
using VegaControl.Templates;
using piu_GestionStock.Metier.Client.MetierMailing;

namespace Mailing
{
	class BMailingFilter:BrowseMem<MailingFilter>
	{
		private BColumnHeader bColumnHeader1;

		public BMailingFilter()
		{

			bColumnHeader1=new BColumnHeader();

			// Unlike BrowseStat, this column is created even in design mode, because there is no
			// Params.DesignMode check.
			Columns.AddRange(new BColumnHeader[]{bColumnHeader1});
			bColumnHeader1.AutoTrie = false;
			bColumnHeader1.ColFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			bColumnHeader1.ColForeColor = Color.Black;
			bColumnHeader1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			bColumnHeader1.ForeColor = SystemColors.ControlText;
			bColumnHeader1.FormatChamp = ColumnCasing.PremiereLettreEnMajuscule;
			bColumnHeader1.IconPackImg = null;
			bColumnHeader1.InfoToolTip = "Filtres utilisés pour le calcul de la campagne";
			bColumnHeader1.ListView = this;
			bColumnHeader1.MargeColumn = new Rectangle(0, 0, 0, 0);
			bColumnHeader1.SFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			bColumnHeader1.Text = "Filtres utilisés";
			bColumnHeader1.Width = 180;
			// Cell 0 is the only cell because just one header was added above.
			AppelLigneParLigne+=(liste,donneedansliste,ligne)=>
				{
					ligne.data[0].donnee=donneedansliste.ToString();
				};
		}
	}
}
