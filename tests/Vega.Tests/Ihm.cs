using System;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Parametre;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Vega.Tests
{
	/// <summary>
	/// Aides des tests : l'utilisateur connecté comme au démarrage de VEGABoite, la base de VEGA_DB,
	/// et la réponse aux fenêtres modales ouvertes par un clic.
	/// </summary>
	internal static class Ihm
	{
		static Ihm()
		{
			// Runs once, before any helper is used, so every test works as this administrator.
			CurrentUser.ConnexionAdministrateur("test");
		}

		public static string ChaineBase
		{
			// VEGA_DB, when set, replaces the default base.
			get { return Environment.GetEnvironmentVariable("VEGA_DB") ?? LienSGBDM.SGBDM.BaseParDefaut; }
		}

		/// <summary>
		/// Opens a new connection on every call. Returns the first column of the first row, or null
		/// when there is none.
		/// </summary>
		public static object Sql(string Requete, params object[] Valeurs)
		{
			using (var c = new NpgsqlConnection(ChaineBase))
			{
				c.Open();
				using (var cmd = new NpgsqlCommand(Requete, c))
				{
					// Values are named by position, so queries refer to them as @p0, @p1 and so
					// on.
					for (int i = 0; i < Valeurs.Length; i++)
						cmd.Parameters.AddWithValue("p" + i, Valeurs[i]);
					return cmd.ExecuteScalar();
				}
			}
		}

		/// <summary>
		/// Fait l'action, puis répond à la fenêtre modale de type T qu'elle ouvre
		/// </summary>
		public static void Repondre<T>(Action Action, Action<T> Reponse, Func<T, bool> Filtre = null) where T : Form
		{
			Exception erreur = null;
			bool vue = false;
			// A Windows Forms timer ticks on the UI thread. The modal loop that Action starts
			// keeps it ticking while Action is blocked.
			var minuteur = new Timer { Interval = 50 };
			var chrono = System.Diagnostics.Stopwatch.StartNew();
			minuteur.Tick += (s, e) =>
			{
				// The most recently opened visible modal form of type T that passes the filter.
				T fenetre = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Modal && f.Visible && (Filtre == null || Filtre(f)));
				if (fenetre == null)
				{
					// Une autre fenêtre modale bloquerait le test : elle est fermée au bout de 20 s
					if (chrono.ElapsedMilliseconds > 20000)
						foreach (Form autre in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
						{
							// Each modal form still open after 20 s is cancelled. Only the last
							// one is kept as the error.
							erreur = new Exception("Fenêtre inattendue : " + autre.Text + " " + string.Join(" ", autre.Controls.Cast<Control>().Select(c => c.Text)));
							autre.DialogResult = DialogResult.Cancel;
						}
					return;
				}
				// Stopped before answering, so a tick during Reponse cannot answer a second time.
				minuteur.Stop();
				vue = true;
				try
				{
					Reponse(fenetre);
				}
				catch (Exception ex)
				{
					erreur = ex;
					// Closing the form lets Action return, so the failure is rethrown below
					// instead of hanging.
					fenetre.Close();
				}
			};
			minuteur.Start();
			try
			{
				Action();
			}
			finally
			{
				// Disposed even when Action throws, so the timer never fires during a later test.
				minuteur.Dispose();
			}
			if (erreur != null)
				throw new Exception("Réponse à la fenêtre : " + erreur.Message, erreur);
			// Fails when Action returned without any matching form having been seen.
			Assert.True(vue, "Aucune fenêtre " + typeof(T).Name + " ne s'est ouverte");
		}

		/// <summary>
		/// Fait l'action, puis répond Oui à la question qu'elle pose
		/// </summary>
		public static void RepondreOui(Action Action)
		{
			// With Form as the type, any modal window matches, message boxes included.
			Repondre<Form>(Action, f => f.DialogResult = DialogResult.Yes);
		}

		/// <summary>
		/// Le texte d'une boîte de message (fenêtre MessageBox de Mono)
		/// </summary>
		public static string Message(Form Boite)
		{
			var champ = Boite.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			// Gives an empty string for forms without this field. RepondreMessage and
			// ChoisirFichier rely on that to tell message boxes apart.
			return champ == null ? "" : (string)champ.GetValue(Boite);
		}

		/// <summary>
		/// Fait l'action, puis ferme la boîte de message qu'elle ouvre en donnant son texte à Verification
		/// </summary>
		public static void RepondreMessage(Action Action, Action<string> Verification)
		{
			Repondre<Form>(Action, m =>
			{
				string texte = Message(m);
				// Closed before the check, so a failing check still ends the modal loop.
				m.Close();
				Verification(texte);
			}, m => Message(m) != "");
		}

		/// <summary>
		/// Fait l'action, puis donne le chemin au choix de fichier qu'elle ouvre
		/// </summary>
		public static void ChoisirFichier(Action Action, string Chemin)
		{
			// Le choix de fichier de Mono s'ouvre sur le bureau de l'utilisateur et arrête tout d'un message s'il n'existe pas
			System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/tmp", "Desktop"));
			Repondre<Form>(Action, f =>
			{
				// The first editable combo box is taken as the path field.
				Tous<ComboBox>(f).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Chemin;
				Tous<Button>(f).First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
			}, f => Message(f) == "");
		}

		/// <summary>
		/// Depth-first: a control comes before its own children.
		/// </summary>
		private static System.Collections.Generic.IEnumerable<T> Tous<T>(Control Parent) where T : Control
		{
			foreach (Control c in Parent.Controls)
			{
				if (c is T)
					yield return (T)c;
				foreach (T e in Tous<T>(c))
					yield return e;
			}
		}

		/// <summary>
		/// Un membre privé d'une fenêtre (élément de menu...)
		/// </summary>
		public static T Champ<T>(object Objet, string Nom)
		{
			// Throws if no private instance field has this name.
			return (T)Objet.GetType().GetField(Nom, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Objet);
		}

		public static T Controle<T>(Control Parent, string Nom) where T : Control
		{
			// Exactly one control with this name must exist at any depth, otherwise Single throws.
			return (T)Parent.Controls.Find(Nom, true).Single();
		}

		public static Button Bouton(Control Parent, string Texte)
		{
			// Looks only at direct child buttons. The & of the mnemonic is removed before
			// comparing.
			return Parent.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == Texte);
		}

		public static string[] Lignes(ListView Liste, int Colonne)
		{
			return Liste.Items.Cast<ListViewItem>().Select(i => i.SubItems[Colonne].Text).ToArray();
		}

		/// <summary>
		/// Clique dans la cellule de la colonne sur la ligne dont la première colonne porte ce texte
		/// </summary>
		public static void Cocher(ListView Liste, string Texte, int Colonne)
		{
			ListViewItem ligne = Liste.Items.Cast<ListViewItem>().Single(i => i.Text == Texte);
			System.Drawing.Rectangle r = ligne.SubItems[Colonne].Bounds;
			// Clicks 4 px inside the cell's left edge, at mid-height. For example, bounds X=100,
			// Y=20, H=16 give (104, 28).
			var clic = new MouseEventArgs(MouseButtons.Left, 1, r.X + 4, r.Y + r.Height / 2, 0);
			// OnMouseClick is protected, so it is called by reflection.
			typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(Liste, new object[] { clic });
		}

		/// <summary>
		/// Laisse la main à la fenêtre jusqu'à ce que la condition soit remplie (10 s au plus)
		/// </summary>
		public static void Attendre(Func<bool> Condition)
		{
			var chrono = System.Diagnostics.Stopwatch.StartNew();
			while (!Condition())
			{
				// Fails once 10 s have passed without the condition being met.
				Assert.True(chrono.ElapsedMilliseconds < 10000, "Condition non remplie au bout de 10 s");
				Application.DoEvents();
				System.Threading.Thread.Sleep(50);
			}
		}

		/// <summary>
		/// Clique la cellule d'une liste en mémoire (BrowseMem) et y tape le texte ; la saisie est validée en quittant la cellule
		/// </summary>
		public static void SaisirCellule(ListView Liste, int Ligne, int Colonne, string Texte)
		{
			// EditerCellule is looked up by name on the runtime type of the list.
			Liste.GetType().GetMethod("EditerCellule").Invoke(Liste, new object[] { Ligne, Colonne });
			Liste.Controls.OfType<TextBox>().Single().Text = Texte;
		}

		/// <summary>
		/// Les textes des cellules de la ligne dont la première colonne porte le texte
		/// </summary>
		public static string[] Ligne(ListView Liste, string Texte)
		{
			return Liste.Items.Cast<ListViewItem>().Single(i => i.Text == Texte).SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray();
		}

		/// <summary>
		/// Dans le filtre (FiltersControl) de la fenêtre, restreint la catégorie à la donnée cochée
		/// </summary>
		public static void Filtrer(Control Parent, string Categorie, string Donnee)
		{
			Controle<ListBox>(Parent, "vCategories").SelectedItem = Categorie;
			Controle<CheckBox>(Parent, "vToutes").Checked = false;
			var donnees = Controle<CheckedListBox>(Parent, "vDonnees");
			// If the item is absent, IndexOf gives -1 and SetItemChecked throws.
			donnees.SetItemChecked(donnees.Items.Cast<object>().Select(d => d.ToString()).ToList().IndexOf(Donnee), true);
			Application.DoEvents();
		}

		public static void Selectionner(ListView Liste, int Colonne, string Texte)
		{
			// Exactly one row may carry this text in the column.
			ListViewItem ligne = Liste.Items.Cast<ListViewItem>().Single(i => i.SubItems[Colonne].Text == Texte);
			ligne.Selected = true;
		}
	}
}
