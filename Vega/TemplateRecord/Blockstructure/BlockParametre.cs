using System.Collections.Generic;
using TemplateRecord.Block;

namespace TemplateRecord.Blockstructure
{
	/// <summary>
	/// Description d'une fenêtre à blocs (FormBlock) : ses titres, ses blocs (chacun avec ses blocs d'options),
	/// sa liste principale et sa page d'aide
	/// </summary>
	public class BlockParametre
	{
		/// <summary>
		/// Un bloc de la fenêtre et son bouton
		/// </summary>
		public class ParametreIBlock
		{
			public ParametreIBlock()
			{
				OptionBlock = new List<ParametreIBlock>();
			}

			/// <param name="Block">Le bloc</param>
			/// <param name="TitreBouton">Titre de son bouton</param>
			/// <param name="Description">Ce qu'on y fait, affiché en tête du bloc</param>
			/// <param name="Icone">Icône du bouton</param>
			/// <param name="TailleIcone">Taille de l'icône</param>
			/// <param name="EnCreation">Le bloc est proposé quand le métier est créé</param>
			/// <param name="EnModification">Le bloc est proposé quand le métier est modifié</param>
			/// <param name="AfficheInfo">Les informations (fiche de stock) s'affichent à côté du bloc</param>
			/// <param name="AfficheListe">La liste principale s'affiche sous le bloc, quand il n'a pas la sienne (BlockListe)</param>
			public ParametreIBlock(IBlock Block, string TitreBouton, string Description, string Icone, int TailleIcone,
								   bool EnCreation, bool EnModification, bool AfficheInfo, bool AfficheListe) : this()
			{
				this.Block = Block;
				this.TitreBouton = TitreBouton;
				this.Description = Description;
				this.Icone = Icone;
				this.TailleIcone = TailleIcone;
				this.EnCreation = EnCreation;
				this.EnModification = EnModification;
				this.AfficheInfo = AfficheInfo;
				this.AfficheListe = AfficheListe;
			}

			public IBlock Block { get; set; }
			public string TitreBouton { get; set; }
			public string Description { get; private set; }
			public string Icone { get; private set; }
			public int TailleIcone { get; private set; }
			public bool EnCreation { get; private set; }
			public bool EnModification { get; private set; }
			public bool AfficheInfo { get; private set; }
			public bool AfficheListe { get; private set; }

			/// <summary>
			/// Les blocs d'options, proposés sous celui-ci quand il est ouvert
			/// </summary>
			public List<ParametreIBlock> OptionBlock { get; private set; }

			/// <summary>
			/// La liste propre au bloc, affichée sous lui
			/// </summary>
			public ParametreIBlock BlockListe { get; set; }
		}

		public BlockParametre()
		{
			ListBlock = new List<ParametreIBlock>();
			BlockListe = new ParametreIBlock();
		}

		public string TitreEnCreation { get; set; }
		public string TytreEnModification { get; set; }

		/// <summary>
		/// Titre de l'action, en tête de la fenêtre
		/// </summary>
		public string TitreAction { get; set; }

		/// <summary>
		/// La page d'aide, ressource incorporée : "Espace.Page.htm, Assemblage"
		/// </summary>
		public string DocumentDAide { get; set; }

		/// <summary>
		/// Les blocs de la fenêtre
		/// </summary>
		public List<ParametreIBlock> ListBlock { get; private set; }

		/// <summary>
		/// La liste principale, ouverte par son bouton
		/// </summary>
		public ParametreIBlock BlockListe { get; private set; }
	}
}
