/*
 * Shows a two-column list of InfoMailing entries for campaign statistics: a label column and a
 * numeric value column. The constructor builds and styles both headers, then subscribes a per-row
 * callback that BrowseMem calls for each item. That callback copies Name and Valeur into the row
 * cells by index, so the cell order depends on the order in which the headers are added.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Browse;
using Listes;
using Parametre;
using piu_GestionStock.Metier.Client.MetierMailing;
using RepCommon;
using RepGestionBase.Filter;
using RepMetier;

namespace Mailing
{
	public class BrowseStat:BrowseMem<InfoMailing>
	{
		private BrowseColumnHeader bnom;
		private BrowseColumnHeader bnum;

		public BrowseStat()
		{
			// Columns and the row callback are set up only at run time; in the designer the list
			// has no columns and no handler is attached.
			if(Params.DesignMode == false)
			{
				bnom = new BrowseColumnHeader();
				bnum = new BrowseColumnHeader();
				// Adding bnom before bnum makes them cells 0 and 1, which _AppelLigneParLigne
				// relies on when it fills Ligne.data.
				Columns.AddRange(new BColumnHeader[]{ bnom, bnum });
				bnom.AutoGt = false;
				bnom.AutoTrie = false;
				bnom.ChampSQL = "info.nom";
				bnom.ColFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
				bnom.ColForeColor = Color.Black;
				bnom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
				bnom.ForeColor = SystemColors.ControlText;
				bnom.IconPackImg = null;
				bnom.ListView = this;
				bnom.MargeColumn=new Rectangle(0, 0, 0, 0);
				bnom.SFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
				bnom.Width = 220;
				bnom.Text="Informations";

				bnum.AutoGt = false;
				bnum.AutoTrie = false;
				bnum.ChampSQL = "info.num";
				bnum.ColFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
				bnum.ColForeColor = Color.Black;
				bnum.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
				bnum.ForeColor = SystemColors.ControlText;
                bnum.FormatChamp = ColumnCasing.MontantNumerique;
				bnum.IconPackImg = null;
				bnum.ListView = this;
				bnum.MargeColumn=new Rectangle(0, 0, 0, 0);
				bnum.SFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
				bnum.Width = 60;
				bnum.Text="Valeurs";

				HeaderVisible=true;
				
				AppelLigneParLigne+=_AppelLigneParLigne;
			}
			}

		public void _AppelLigneParLigne(List<InfoMailing> Liste,InfoMailing DonneeDansListe,Listes.BListViewItem Ligne)
		{
			Ligne.data[0].donnee=DonneeDansListe.Name;
			Ligne.data[1].donnee=DonneeDansListe.Valeur;
		}
	}
}
