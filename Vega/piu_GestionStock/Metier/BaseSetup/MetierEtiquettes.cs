/*
 * Edits a label format stored in the etiquette table. It holds a label text, three numeric print
 * settings, a type kept as an int, the default paper and printer names, and the drawing
 * definitions as XML in xml_def. A new object starts with the XML of an empty
 * VReport.Etiquette.Etiquettes, so it can be saved without drawings. A format loaded by
 * LoadFromEtiquettes takes the stored XML instead. Verifier checks only that the label is not
 * blank.
 */
using System.Collections.Generic;
using LienSGBDM;
using RepCommon;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Format d'étiquettes (table etiquette) : libellé, réglages d'édition, type, imprimante et papier par défaut,
	/// et ses dessins (xml_def)
	/// </summary>
	public class MetierEtiquettes : CMetier
	{
		/// <summary>
		/// Erreurs de CheckData
		/// </summary>
		public static class Erreurs
		{
			/// <summary>Le libellé est obligatoire</summary>
			public const int LibelleVide = 1;
		}

		/// <summary>
		/// Nouveau format, avec ses dessins vides ; un format chargé prend ceux de la base
		/// </summary>
		public MetierEtiquettes() : base("etiquette", "no_etiquette")
		{
			// Runs before any Charger, so a loaded format takes the stored value and only a new
			// one keeps this empty definition.
			SetEtiquettesXmlDef(new VReport.Etiquette.Etiquettes().ToXml());
		}

		public static MetierEtiquettes LoadFromEtiquettes(ContexteFrontEnd ctx, string NoEtiquette)
		{
			// Takes a ContexteFrontEnd, not just a ContexteMetier, unlike the checks and writes.
			var res = new MetierEtiquettes();
			res.Charger(ctx, NoEtiquette);
			return res;
		}

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			// A label that is empty or only whitespace gives LibelleVide (1). The class-name
			// prefix is required because the parameter Erreurs hides the nested class Erreurs
			// here.
			if (GetEtiquettesLibelle().Trim() == "")
				Erreurs.Add(MetierEtiquettes.Erreurs.LibelleVide);
		}

		public string GetEtiquettesLibelle() { return Get<string>("libelle"); }
		public void SetEtiquettesLibelle(string Valeur) { Set("libelle", Valeur); }
		public double GetEtiquettesReduction() { return Get<double>("reduction"); }
		public void SetEtiquettesReduction(double Valeur) { Set("reduction", Valeur); }
		public double GetEtiquettesDebutEdition() { return Get<double>("debut_edition"); }
		public void SetEtiquettesDebutEdition(double Valeur) { Set("debut_edition", Valeur); }
		public double GetEtiquettesDecalage() { return Get<double>("decalage"); }
		public void SetEtiquettesDecalage(double Valeur) { Set("decalage", Valeur); }
		/// <summary>
		/// Cast from the stored int; an int with no named TypeEtiquette member still casts without
		/// error.
		/// </summary>
		public TypeEtiquette GetEtiquettesTypeEtiquette() { return (TypeEtiquette)Get<int>("typeetiquette"); }
		public void SetEtiquettesTypeEtiquette(TypeEtiquette Valeur) { Set("typeetiquette", (int)Valeur); }
		public string GetEtiquettesPapierDefaut() { return Get<string>("defaultpaper"); }
		public void SetEtiquettesPapierDefaut(string Valeur) { Set("defaultpaper", Valeur); }
		public string GetEtiquettesImprimanteDefaut() { return Get<string>("defaultprinter"); }
		public void SetEtiquettesImprimanteDefaut(string Valeur) { Set("defaultprinter", Valeur); }
		/// <summary>
		/// XML produced by VReport.Etiquette.Etiquettes.ToXml, stored as a string.
		/// </summary>
		public string GetEtiquettesXmlDef() { return Get<string>("xml_def"); }
		public void SetEtiquettesXmlDef(string Valeur) { Set("xml_def", Valeur); }
	}
}
