using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AvForm;
using LienSGBDM;
using Listes;
using LoadResources;
using RepMetier;
using TemplateObjet;
using TemplateRecord.Block;
using VegaControl;

namespace TemplateRecord.Blockstructure
{
	/// <summary>
	/// Fenêtre à blocs de saisie d'un métier. À gauche, les boutons des blocs (BlockParametre) : ceux de la fenêtre,
	/// puis les options du bloc ouvert, la liste principale et l'aide ; au centre le bloc ouvert avec sa liste dessous ;
	/// à droite les informations (vSplitContainerInfo.Panel2). Ouverte par une liste (IBrowseRecordFormTemplate),
	/// elle crée son métier (EvCreationMetierTraitement, sinon EvCreationMetierDirect) ou charge celui de la référence
	/// (EvLoadMetier), puis l'enregistre à OK si aucun bloc n'y trouve d'erreur.
	/// </summary>
	public class FormBlock<TMetier> : VForm, IBrowseRecordFormTemplateContainer, IBrowseRecordFormTemplate where TMetier : CMetier
	{
		private BlockParametre _Parametre;
		private List<BlockParametre.ParametreIBlock> _Chemin = new List<BlockParametre.ParametreIBlock>();
		private readonly List<IBlock> _Affiches = new List<IBlock>();
		private readonly FlowLayoutPanel vMenu = new FlowLayoutPanel { Name = "vMenu", Dock = DockStyle.Left, Width = 190, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
		private readonly VLabel vTitre = new VLabel { Name = "vTitre", Dock = DockStyle.Top, Height = 40, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
		private readonly SplitContainer vContenu = new SplitContainer { Name = "vContenu", Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
		private bool _Creation, _Enregistre;

		/// <summary>
		/// Le bloc ouvert et sa liste à gauche, les informations à droite
		/// </summary>
		protected VSplitContainer vSplitContainerInfo = new VSplitContainer { Name = "vSplitContainerInfo", Dock = DockStyle.Fill };

		/// <summary>
		/// Les réglages de l'utilisateur pour cette fenêtre
		/// </summary>
		protected UserConfort UserConfort;

		public event EventHandler<EventArtMetierTraitement> EvCreationMetierTraitement;
		public event EventHandler<EventArgMetier> EvCreationMetierDirect;
		public event EventHandler<EventArtMetierLoad> EvLoadMetier;

		public FormBlock()
		{
			var ok = new VButton { Name = "vOk", Text = LoadPack.Translate("&OK"), Size = new Size(75, 23), Location = new Point(8, 6) };
			var annuler = new VButton { Name = "vAnnuler", Text = LoadPack.Translate("&Annuler"), Size = new Size(75, 23), Location = new Point(88, 6), DialogResult = DialogResult.Cancel };
			var bas = new Panel { Dock = DockStyle.Bottom, Height = 35 };
			bas.Controls.AddRange(new Control[] { ok, annuler });
			vSplitContainerInfo.Panel1.Controls.Add(vContenu);
			vSplitContainerInfo.Panel1.Controls.Add(vTitre);
			Controls.Add(vSplitContainerInfo);
			Controls.Add(vMenu);
			Controls.Add(bas);
			ClientSize = new Size(980, 600);
			StartPosition = FormStartPosition.CenterScreen;
			vSplitContainerInfo.SplitterDistance = 540;
			FormBorderStyle = FormBorderStyle.Sizable;
			CancelButton = annuler;
			UserConfort = new UserConfort(NomDeSauveGarde);
			ok.Click += (s, e) => Valider();
		}

		/// <summary>
		/// Le contexte donné par la liste qui ouvre la fenêtre
		/// </summary>
		public object Data { get; private set; }

		/// <summary>
		/// Le métier saisi
		/// </summary>
		public TMetier Metier { get; private set; }

		public void SetBlockParametre(BlockParametre Parametre)
		{
			_Parametre = Parametre;
		}

		/// <summary>
		/// Ouvre le bloc au bout du chemin : un bloc de la fenêtre, puis une option de chacun
		/// </summary>
		public void SetDefaultBlock(BlockParametre.ParametreIBlock[] Chemin)
		{
			_Chemin = Chemin.ToList();
			if (Metier != null)
				Afficher();
		}

		#region IBrowseRecordFormTemplate

		public IBrowseRecordFormTemplate GetContain()
		{
			return this;
		}

		public VForm CreateRecordWindow(Form Parent)
		{
			Owner = Parent;
			return this;
		}

		public void SetBrowseContext(object Data)
		{
			this.Data = Data;
		}

		public bool GetIfRecordValidated()
		{
			return _Enregistre;
		}

		/// <summary>
		/// Crée le métier (Reference null) ou charge celui de la référence, puis affiche la fenêtre
		/// </summary>
		public void LoadData(object Reference, bool Clone = false, string NamePluginsAddons = "")
		{
			_Creation = Reference == null;
			Text = _Creation ? _Parametre.TitreEnCreation : _Parametre.TytreEnModification;
			SGBDM.Action(Owner as Form, c =>
			{
				if (!_Creation)
				{
					var e = new EventArtMetierLoad(c, Reference);
					EvLoadMetier(this, e);
					Metier = (TMetier)e.Metier;
				}
				else if (EvCreationMetierTraitement != null)
				{
					var e = new EventArtMetierTraitement(c);
					EvCreationMetierTraitement(this, e);
					Metier = (TMetier)e.Metier;
				}
				if (Metier == null)
				{
					var e = new EventArgMetier();
					EvCreationMetierDirect(this, e);
					Metier = (TMetier)e.Metier;
				}
			}, null);
			if (Metier == null)
				return;
			foreach (IBlock b in Blocs(_Parametre.ListBlock.Concat(new[] { _Parametre.BlockListe })))
			{
				b.DataLoaded(Metier);
				b.MetierChanged += (s, e) => Rafraichir((IBlock)s);
			}
			if (_Chemin.Count == 0)
				_Chemin.Add(_Parametre.ListBlock[0]);
			Afficher();
			ShowOwned();
		}

		#endregion

		/// <summary>
		/// Les blocs des paramètres, de leurs options et de leurs listes
		/// </summary>
		private static IEnumerable<IBlock> Blocs(IEnumerable<BlockParametre.ParametreIBlock> Parametres)
		{
			var res = new List<IBlock>();
			foreach (BlockParametre.ParametreIBlock p in Parametres)
			{
				res.Add(p.Block);
				if (p.BlockListe != null)
					res.Add(p.BlockListe.Block);
				res.AddRange(Blocs(p.OptionBlock));
			}
			return res.Where(b => b != null).Distinct();
		}

		private bool Propose(BlockParametre.ParametreIBlock p)
		{
			return _Creation ? p.EnCreation : p.EnModification;
		}

		/// <summary>
		/// Affiche le bloc au bout du chemin, sa liste, les informations, et les boutons du menu
		/// </summary>
		private void Afficher()
		{
			foreach (IBlock b in _Affiches)
				b.PrepareData();
			_Affiches.Clear();

			BlockParametre.ParametreIBlock courant = _Chemin.Last();
			bool principale = courant == _Parametre.BlockListe;
			IBlock liste = courant.BlockListe != null ? courant.BlockListe.Block : courant.AfficheListe ? _Parametre.BlockListe.Block : null;
			vTitre.Text = _Parametre.TitreAction + " - " + courant.TitreBouton.Replace("&", "") + Environment.NewLine + courant.Description;
			Placer(vContenu.Panel1, courant.Block);
			Placer(vContenu.Panel2, liste);
			vContenu.Panel2Collapsed = liste == null;
			vSplitContainerInfo.Panel2Collapsed = !principale && !courant.AfficheInfo;

			vMenu.Controls.Clear();
			foreach (BlockParametre.ParametreIBlock p in _Parametre.ListBlock)
			{
				Bouton(p, new List<BlockParametre.ParametreIBlock> { p }, 0);
				if (p == _Chemin[0])
				{
					// Une option commune à plusieurs niveaux du chemin n'a qu'un bouton, au premier
					var vues = new HashSet<BlockParametre.ParametreIBlock>();
					for (int i = 0; i < _Chemin.Count; i++)
						foreach (BlockParametre.ParametreIBlock o in _Chemin[i].OptionBlock.Where(vues.Add))
							Bouton(o, _Chemin.Take(i + 1).Concat(new[] { o }).ToList(), i + 1);
				}
			}
			Bouton(_Parametre.BlockListe, new List<BlockParametre.ParametreIBlock> { _Parametre.BlockListe }, 0);
			if (!string.IsNullOrEmpty(_Parametre.DocumentDAide))
			{
				var aide = new VButton { Text = LoadPack.Translate("&Aide"), Width = 170 };
				aide.Click += (s, e) => Aide();
				vMenu.Controls.Add(aide);
			}
		}

		private void Bouton(BlockParametre.ParametreIBlock p, List<BlockParametre.ParametreIBlock> Chemin, int Niveau)
		{
			var b = new VButton
			{
				Text = p.TitreBouton, Width = 170 - 15 * Niveau, Margin = new Padding(3 + 15 * Niveau, 3, 3, 3),
				ImageFromIconPack = p.Icone, IconSize = p.TailleIcone, Enabled = p == _Parametre.BlockListe || Propose(p),
				Font = p == _Chemin.Last() ? new Font(Font, FontStyle.Bold) : Font,
			};
			b.Click += (s, e) => SetDefaultBlock(Chemin.ToArray());
			vMenu.Controls.Add(b);
		}

		private void Placer(Control Panneau, IBlock Block)
		{
			Panneau.Controls.Clear();
			if (Block == null)
				return;
			var c = (Control)Block;
			c.Dock = DockStyle.Fill;
			Panneau.Controls.Add(c);
			Block.DataLoaded(Metier);
			_Affiches.Add(Block);
		}

		/// <summary>
		/// Un bloc a changé le métier : les autres blocs affichés le réaffichent
		/// </summary>
		private void Rafraichir(IBlock Source)
		{
			foreach (IBlock b in _Affiches.Where(b => b != Source))
				b.DataLoaded(Metier);
		}

		/// <summary>
		/// Enregistre le métier s'il est sans erreur ; sinon le bloc de la fenêtre qui porte la première erreur s'ouvre et la montre
		/// </summary>
		private void Valider()
		{
			foreach (IBlock b in _Affiches)
				b.PrepareData();
			var erreurs = new List<int>();
			if (!Metier.CheckData(new ContexteFrontEnd(new ProgressTraitment()), (s, e) => erreurs.Add(e.Erreur)))
			{
				foreach (BlockParametre.ParametreIBlock p in _Parametre.ListBlock.Where(Propose))
				{
					SetDefaultBlock(new[] { p });
					if (p.Block.ShowError(erreurs[0]))
						break;
				}
				return;
			}
			SGBDM.Action(this, c => Metier.Enregistrer(c), t =>
			{
				_Enregistre = true;
				DialogResult = DialogResult.OK;
			});
		}

		/// <summary>
		/// Montre la page d'aide, en texte
		/// </summary>
		private void Aide()
		{
			string[] nom = _Parametre.DocumentDAide.Split(',');
			var assemblage = AppDomain.CurrentDomain.GetAssemblies().First(a => a.GetName().Name == nom[1].Trim());
			string html;
			using (var lecteur = new StreamReader(assemblage.GetManifestResourceStream(nom[0].Trim())))
				html = lecteur.ReadToEnd();
			string texte = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(html, @"\s+", " "), @"<(/p|br|/h\d|/li|/title)[^>]*>", "\r\n"));
			using (var fenetre = new VForm { Text = LoadPack.Translate("Aide"), ClientSize = new Size(600, 450) })
			{
				fenetre.Controls.Add(new TextBox { Name = "vAide", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = Regex.Replace(texte, "<[^>]*>", "").Trim() });
				fenetre.ShowDialog(this);
			}
		}
	}
}
