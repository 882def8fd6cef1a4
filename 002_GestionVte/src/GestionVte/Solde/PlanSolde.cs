/*
 * Builds the sales and promotion price plan form by assembling a BlockParametre tree of entry
 * blocks and handing it to the FormBlock base, which is typed to MetierSolde. The constructor also
 * registers the handlers that create or load the MetierSolde business object. The load handler
 * picks which blocks open by default from the form's Data. A stock sheet control is created by
 * type name, docked in the info split panel and linked to the browse lists of both list blocks.
 * Per-user display preferences are read and written through UserConfort under fixed keys.
 */
using System;
using System.Windows.Forms;
using RepGestionBase;
using TemplateRecord.Block;
using TemplateRecord.Blockstructure;
using piu_GestionStock.Metier.Mouvement;
using LoadResources;

namespace GestionVte.Solde
{
	public class PlanSolde :FormBlock <MetierSolde>
	{
		/// <summary>
		/// Hold the mass entry and per-model entry parameter blocks, set at the end of the
		/// constructor, so other members can reach them.
		/// </summary>
		internal BlockParametre.ParametreIBlock _Mass;
		internal BlockParametre.ParametreIBlock _Prix;
		internal BSoldeEnMasse _BSoldeEnMasse;

		public PlanSolde()
		{
			BlockParametre bp = new BlockParametre();
			
			bp.TitreEnCreation = LoadPack.Translate("Gestion du plan de soldes ou de promotions");
			bp.TytreEnModification = LoadPack.Translate("Gestion du plan de soldes ou de promotions");
			bp.TitreAction = LoadPack.Translate("Plan de soldes ou de promotions");

			//Paramètre options
			BlockParametre.ParametreIBlock bpOption = new BlockParametre.ParametreIBlock(new BEnteteSolde(),
				LoadPack.Translate("&Options"), LoadPack.Translate("Définissez les paramètres du plan de soldes ou de promotions."), 
				"", 0, true, true, false, true);

			// One rounding block instance is attached as an option to the options, mass entry and
			// per-model blocks, so all three share it.
			BlockParametre.ParametreIBlock bpArrondi = new BlockParametre.ParametreIBlock(new Parametrage.OArrondi(),
				LoadPack.Translate("&Arrondi par défaut"), LoadPack.Translate("Saisissez les arrondis utilisés par le programme pour le calcul des prix de ventes soldés ou promotionels"),
				"MetroArrondis", 32, true, true, false, true);

			bpOption.OptionBlock.Add(bpArrondi);

			bp.ListBlock.Add(bpOption);

			//Paramètre saisie massive
			_BSoldeEnMasse = new BSoldeEnMasse();

			BlockParametre.ParametreIBlock soldeenmasse = new BlockParametre.ParametreIBlock(_BSoldeEnMasse, 
				LoadPack.Translate("Saisie &massive"), LoadPack.Translate("Saisissez massivement les prix soldés ou promotionnels d'une série de modèles sélectionnées à l'aide de filtres"),"",0,true,true,true, true);

			//Paramètre saisie par code article
			BlockParametre.ParametreIBlock prix = new BlockParametre.ParametreIBlock(new BSoldePrix(),
				LoadPack.Translate("&Saisie par modèle"), LoadPack.Translate("Saisie de prix soldés ou promotionnels modèle par modèle")
				, "MetroSaisieManuel", 32, false, true, true, false);

			// The per-model block gets its own list block built with true, while the main list
			// below is built with false.
			prix.BlockListe = new BlockParametre.ParametreIBlock();
			BlockListeSolde blc = new BlockListeSolde(true);
			prix.BlockListe.Block = blc;

			soldeenmasse.OptionBlock.Add(prix);
			prix.OptionBlock.Add(bpArrondi);
			soldeenmasse.OptionBlock.Add(bpArrondi);
			bp.ListBlock.Add(soldeenmasse);

			//Liste des plans de soldes
			bp.BlockListe.TitreBouton = LoadPack.Translate("&Liste des prix de ventes soldés");
			bp.DocumentDAide = "GestionVte.Solde.AideSolde.htm, GestionVte";
			BlockListeSolde blcPrincipal = new BlockListeSolde(false);
			bp.BlockListe.Block = blcPrincipal;

			//Set le block
			this.SetBlockParametre(bp);

			//Créer le metier en création
			this.EvCreationMetierTraitement += 
				delegate(object sender, EventArtMetierTraitement e)
				{
					// Creation through a treatment passes the business context; direct creation
					// uses the parameterless factory.
					e.Metier = MetierSolde.CreateSolde(e.ContexteMetier);
				};
			this.EvCreationMetierDirect +=
				delegate(object sender, EventArgMetier e)
				{
					e.Metier = MetierSolde.CreateSolde();
				};

			this.EvLoadMetier +=
				delegate(object sender, EventArtMetierLoad e)
				{
					e.Metier = MetierSolde.LoadFromSoldeEntete(e.ContexteMetier, e.No_Reference);

					// When Data is an object array whose first element unboxes to 1 or 2, both the
					// mass entry and per-model blocks open by default. A 0, any other value, or
					// empty or missing data opens mass entry alone. Example: Data = new object[] {
					// 2 } opens both.
					bool trouve = false;
					object[] data = this.Data as object[];
					if (data != null && data.Length != 0)
					{
						switch ((int)data[0])
						{
							case 0:
								break;
							case 1:
								this.SetDefaultBlock(new BlockParametre.ParametreIBlock[] { soldeenmasse, prix });
								trouve = true;
								break;
							case 2:
								this.SetDefaultBlock(new BlockParametre.ParametreIBlock[] { soldeenmasse, prix });
								trouve = true;
								break;
						}
					}
					if (!trouve)
					{
						this.SetDefaultBlock(new BlockParametre.ParametreIBlock[] { soldeenmasse });
					}
				};

				_Mass = soldeenmasse;
				_Prix = prix;

			//Fichestock (vient des Plugins)
			Control c = (Control)Activator.CreateInstance(Type.GetType("FicheStock.TabFicheStock, GestionVte"));
			// Filling Panel2 makes the stock sheet take the whole right-hand side of the info
			// splitter.
			c.Dock = DockStyle.Fill;
			vSplitContainerInfo.Panel2.Controls.Add(c);
			(c as TemplateRecord.Block.ITabFicheStock).BrowseCritmod = blcPrincipal.browseListe;
			(c as TemplateRecord.Block.ITabFicheStock).PosCustomNoCritmods = 5;
			(c as TemplateRecord.Block.ITabFicheStock).BrowseCritmod = blc.browseListe;
		}

		#region Préférences
		internal bool LoadTypeListe()
		{
			// The stored flag is inverted: with no saved value the default false makes this return
			// true, and a stored true returns false.
			return !(bool)UserConfort.LoadParam("Liste sur critmod", false);
		}

		internal void SauvTypeListe(bool p)
		{
			UserConfort.SauvParam("Liste sur critmod", p);
		}

		internal void SauvPostFS(bool p)
		{
			UserConfort.SauvParam("Fichestock", p);
		}

		internal bool LoadPostFS()
		{
			// Defaults to true when the key has never been saved.
			return (bool)UserConfort.LoadParam("Fichestock", true);
		}

		#endregion
	}
}
