/*
 * Checks the currency list and form and the parity panel, which shows the parities of the selected
 * currency. For each test, the constructor deletes 'Zztest' currencies, opens the list and keeps
 * the parity ListView. Cliquer clicks a list button by control name and hands the form it opens to
 * the callback. Results are checked by SQL and through the buttons' enabled state.
 */
using System;
using System.Windows.Forms;
using AvForm;
using AvTextBox;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les monnaies (ParamMonnaies, ParamMonnaiesModif) et les parités de la monnaie sélectionnée (ParamPariteModif)
	/// </summary>
	public class MonnaiesTests : FenetreListe
	{
		private ListView _Parites;

		public MonnaiesTests()
		{
			Ihm.Sql("DELETE FROM monnaies WHERE nom LIKE 'Zztest%'");
			Ouvrir("Paramètres|Finances|Monnaies et parités");
			_Parites = Ihm.Controle<ListView>(_Liste, "browseSD");
		}

		private void Cliquer(string Bouton, Action<VForm> Saisie)
		{
			Ihm.Repondre(() => Ihm.Controle<Button>(_Liste, Bouton).PerformClick(), Saisie);
		}

		[Fact]
		public void Creer_modifier_supprimer_une_monnaie()
		{
			Cliquer("vButtonCreate", f =>
			{
				Ihm.Controle<TextBox>(f, "schemaTextBoxNom").Text = "Zztest dollar";
				Ihm.Controle<TextBox>(f, "schemaTextBoxSymbole").Text = "$Z";
				Ihm.Controle<TextBox>(f, "schemaTextBoxCode").Text = "zzd";
				Ihm.Controle<NumericUpDown>(f, "vNumericUpDownParite").Value = 0.9m;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// The code typed as 'zzd' is stored upper-cased, and the parity entered on creation
			// becomes a parites row dated today for the new currency.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM monnaies m JOIN parites p ON (p.no_monnaies = m.no_monnaies AND p.parite = 0.9 AND p.date_validite = current_date) " +
									"WHERE m.nom = 'Zztest dollar' AND m.symbole = '$Z' AND m.code_int = 'ZZD'"));

			Ihm.Selectionner(_Browse, 0, "Zztest dollar");
			Cliquer("vButtonModify", f =>
			{
				Assert.Equal("ZZD", Ihm.Controle<TextBox>(f, "schemaTextBoxCode").Text);
				// After creation, the parity is disabled in the currency form and is changed only
				// through the parity panel.
				Assert.False(Ihm.Controle<NumericUpDown>(f, "vNumericUpDownParite").Enabled);
				Ihm.Controle<TextBox>(f, "schemaTextBoxSymbole").Text = "Z$";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal("Z$", Ihm.Sql("SELECT symbole FROM monnaies WHERE nom = 'Zztest dollar'"));

			Ihm.Selectionner(_Browse, 0, "Zztest dollar");
			Ihm.RepondreOui(() => Ihm.Controle<Button>(_Liste, "vButtonDelete").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM monnaies WHERE nom LIKE 'Zztest%'"));
		}

		[Fact]
		public void Les_parites_de_la_monnaie_choisie_se_creent_pour_elle_et_la_derniere_ne_se_supprime_pas()
		{
			// The currency and one past parity are inserted directly, so GeneListe is invoked by
			// reflection to reload the browse before the new row can be selected.
			long monnaie = (long)Ihm.Sql("INSERT INTO monnaies (nom, symbole) VALUES ('Zztest livre', 'L') RETURNING no_monnaies");
			Ihm.Sql("INSERT INTO parites (no_monnaies, date_validite, parite) VALUES (@p0, '2020-01-01', 1.2)", monnaie);
			_Browse.GetType().GetMethod("GeneListe").Invoke(_Browse, null);
			Ihm.Selectionner(_Browse, 0, "Zztest livre");
			// The parity column shows six decimals: 1.2 reads "1.200000".
			Assert.Equal(new[] { "1.200000" }, Ihm.Lignes(_Parites, 1));
			// With a single parity, delete is disabled, so a currency's last parity cannot be
			// removed.
			Assert.False(Ihm.Controle<Button>(_Liste, "vButtonDeleteSD").Enabled);

			Cliquer("vButtonCreateSD", f =>
			{
				// The new-parity form comes preset to the selected currency, whose number ChoixNo
				// must hold.
				Assert.Equal(monnaie, Ihm.Controle<AvRechFile>(f, "avRechercheMonnaie").ChoixNo);
				Ihm.Controle<NumericUpDown>(f, "vNumericUpDownParite").Value = 0;
				Ihm.Bouton(f, "OK").PerformClick();
				// A parity of 0 is flagged and the form stays open; 1.15 is then saved from the
				// same form.
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<NumericUpDown>(f, "vNumericUpDownParite").BackColor);

				Ihm.Controle<NumericUpDown>(f, "vNumericUpDownParite").Value = 1.15m;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM parites WHERE no_monnaies = @p0 AND parite = 1.15 AND date_validite = current_date", monnaie));
			Assert.Equal(2, _Parites.Items.Count);
			// With two parities, delete becomes enabled.
			Assert.True(Ihm.Controle<Button>(_Liste, "vButtonDeleteSD").Enabled);

			// The older parity is selected by its date text in column 0; after it is deleted, one
			// parity remains and delete is disabled again.
			Ihm.Selectionner(_Parites, 0, "01/01/2020");
			Ihm.RepondreOui(() => Ihm.Controle<Button>(_Liste, "vButtonDeleteSD").PerformClick());
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM parites WHERE no_monnaies = @p0", monnaie));
			Assert.False(Ihm.Controle<Button>(_Liste, "vButtonDeleteSD").Enabled);
		}
	}
}
