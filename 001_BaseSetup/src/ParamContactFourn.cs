using System.Windows.Forms;
using System;
using RepCommon;
using Listes;
using Browse;
using IOLicence;
using AvSaisie;

namespace BaseSetup
{

	/// <summary> 
	/// Description résumée de ParamContact.
	/// </summary>
	internal partial class ParamContactFourn : Templates.ManagingWindow
	{		
		#region Constructeur/destructeur
		/// <summary>
		/// Constructeur
		/// </summary>
		public ParamContactFourn()
		{
			InitializeComponent();

			Browse.AutoFormat.ForceFormat(browseColumnHeader8, FormatHeaderType.Tel1NoSpace, new string[] { "f" });	//Formate le Header
			Browse.AutoFormat.ForceFormat(browseColumnHeader9, FormatHeaderType.Tel2NoSpace, new string[] { "f" });	//Formate le Header 
			Browse.AutoFormat.ForceFormat(browseColumnHeader10, FormatHeaderType.Tel3NoSpace, new string[] { "f" });	//Formate le Header
			Browse.AutoFormat.ForceFormat(browseColumnHeader11, FormatHeaderType.FaxNoSpace, new string[] { "f" });	//Formate le Header
			
			// Bound by column index, so this must follow InitializeComponent, which adds the
			// headers to browse.
			new AvSaisie.Lieur.LieurMail(browse, browseColumnHeaderMail1.Index);
			new AvSaisie.Lieur.LieurMail(browse, browseColumnHeaderMail2.Index);

		}

		/// <summary>  
		/// Constructeur 
		/// </summary>
		public ParamContactFourn( string NumFourn)
		{
			InitializeComponent();

			// Ajout de la restriction sur le no de fournisseur
			long noFourn;
			// If NumFourn does not parse, noFourn stays 0 and the list filters on supplier number
			// 0.
			long.TryParse(NumFourn, out noFourn);
			// Only the parsed long is concatenated, so the clause is always a numeric comparison.
			browse.SqlAddWhere = "f.no_fournisseur = " + noFourn;
		}
		#endregion
	}
}
