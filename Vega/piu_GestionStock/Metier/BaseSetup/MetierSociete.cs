using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using IOLicence;
using LienSGBDM;
using LoadResources;
using RepGestionBase;
using RepMetier;
using RepMetier.MsgLog;
using TemplateObjet;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Une société (table societe) : ses coordonnées, ses mentions légales, sa facturation et son logo
	/// </summary>
	public class MetierSociete : CMetier
	{
		/// <summary>
		/// L'ordre des chèques a été modifié : la trace de l'usage du droit ModifOrdreCheque
		/// </summary>
		public class EventArgsLogChangementOrdre : EventArgs
		{
			public EventArgsLogChangementOrdre(UMsgLogCSTRights UMsgLogOrdre)
			{
				this.UMsgLogOrdre = UMsgLogOrdre;
			}

			public UMsgLogCSTRights UMsgLogOrdre { get; private set; }
		}

		/// <summary>
		/// Réponse de la vérification d'un numéro de TVA intracommunautaire par la Commission européenne ;
		/// vatNumber vaut "0" quand il n'y avait pas de numéro à vérifier
		/// </summary>
		public class VatValidationResponse
		{
			public bool isValid;
			public string vatNumber;
			public string name;
			public string address;
		}

		public event EventHandler<EventArgsLogChangementOrdre> EvLogChangementOrdre;

		private string _OrdreChequeCharge = "";

		public MetierSociete() : base("societe", "no_societe")
		{
		}

		public static MetierSociete LoadFromSocietes(ContexteMetier ctx, string NoSociete)
		{
			var res = new MetierSociete();
			res.Charger(ctx, NoSociete);
			res._OrdreChequeCharge = res.GetSocietesOrdreCheque();
			return res;
		}

		#region Vérification de la TVA intracommunautaire

		/// <summary>
		/// Vérifie le numéro auprès de la Commission européenne (service VIES) ; un numéro sans code de pays
		/// est pris dans le pays indiqué (no_pays)
		/// </summary>
		public static VatValidationResponse Verification(string CodeTVA, long NoPays)
		{
			string numero = (CodeTVA ?? "").Replace(" ", "").ToUpperInvariant();
			if (numero == "")
				return new VatValidationResponse { isValid = true, vatNumber = "0", name = "", address = "" };

			string pays;
			if (numero.Length > 2 && char.IsLetter(numero[0]) && char.IsLetter(numero[1]))
			{
				pays = numero.Substring(0, 2);
				numero = numero.Substring(2);
			}
			else
			{
				pays = Convert.ToString(new ContexteFrontEnd(new ProgressTraitment()).Scalaire("SELECT iso_3166a2 FROM pays WHERE no_pays = @p0", NoPays)) ?? "";
				pays = pays.ToUpperInvariant() == "GR" ? "EL" : pays;
			}
			Vies.ViesReponse r = Vies.ViesService.CheckVat(pays, numero);
			return new VatValidationResponse { isValid = r.Valide, vatNumber = r.CodePays + r.Numero, name = r.Nom, address = r.Adresse };
		}

		/// <summary>
		/// Vérifie le numéro de TVA intracommunautaire donné pour la société
		/// </summary>
		public VatValidationResponse Verification(string CodeTVA)
		{
			return Verification(CodeTVA, GetSocietesNoPays());
		}

		#endregion

		public string GetSocietesNom() { return Get<string>("nom"); }
		public void SetSocietesNom(string Valeur) { Set("nom", Valeur); }
		public string GetSocietesAdresse1() { return Get<string>("adresse1"); }
		public void SetSocietesAdresse1(string Valeur) { Set("adresse1", Valeur); }
		public string GetSocietesAdresse2() { return Get<string>("adresse2"); }
		public void SetSocietesAdresse2(string Valeur) { Set("adresse2", Valeur); }
		public string GetSocietesAdresse3() { return Get<string>("adresse3"); }
		public void SetSocietesAdresse3(string Valeur) { Set("adresse3", Valeur); }
		public string GetSocietesCodePostal() { return Get<string>("code_postal"); }
		public void SetSocietesCodePostal(string Valeur) { Set("code_postal", Valeur); }
		public string GetSocietesVille() { return Get<string>("ville"); }
		public void SetSocietesVille(string Valeur) { Set("ville", Valeur); }
		public long GetSocietesNoPays() { return Get<long>("no_pays"); }
		public void SetSocietesNoPays(long Valeur) { Set("no_pays", Valeur > 0 ? (object)Valeur : null); }
		public string GetSocietesTel1() { return Get<string>("tel"); }
		public void SetSocietesTel1(string Valeur) { Set("tel", Valeur); }
		public string GetSocietesFax() { return Get<string>("fax"); }
		public void SetSocietesFax(string Valeur) { Set("fax", Valeur); }
		public string GetSocietesMail1() { return Get<string>("mail1"); }
		public void SetSocietesMail1(string Valeur) { Set("mail1", Valeur); }
		public string GetSocietesWeb1() { return Get<string>("web1"); }
		public void SetSocietesWeb1(string Valeur) { Set("web1", Valeur); }
		public string GetSocietesSiret() { return Get<string>("siret"); }
		public void SetSocietesSiret(string Valeur) { Set("siret", Valeur.Replace(" ", "")); }
		public string GetSocietesOrdreCheque() { return Get<string>("ordrecheque"); }
		public void SetSocietesOrdreCheque(string Valeur) { Set("ordrecheque", Valeur); }
		public string GetSocietesCodeNAF() { return Get<string>("code_naf"); }
		public void SetSocietesCodeNAF(string Valeur) { Set("code_naf", Valeur.Trim().ToUpper()); }
		public string GetSocietesCodeTVAIntraCommunautaire() { return Get<string>("tva_intra"); }
		public void SetSocietesCodeTVAIntraCommunautaire(string Valeur) { Set("tva_intra", Valeur.Trim().ToUpper()); }
		/// <summary>Fin de l'exercice comptable (seuls le jour et le mois comptent)</summary>
		public DateTime? GetSocietesDateExercice() { return Get<DateTime?>("date_exercice"); }
		public void SetSocietesDateExercice(DateTime Valeur) { Set("date_exercice", Valeur.Date); }
		public long? GetSocietesNoSequencePhoto() { return Get<long?>("no_sequencephoto"); }
		public void SetSocietesNoSequencePhoto(long? Valeur) { Set("no_sequencephoto", Valeur); }
		/// <summary>Mentions portées sur les factures, une par ligne</summary>
		public string GetSocieteLibFacturation() { return Get<string>("fact_lib"); }
		public void SetSocieteLibFacturation(string Valeur) { Set("fact_lib", Valeur.Replace("\r\n", "\n")); }
		/// <summary>Code de la société dans les numéros de facture</summary>
		public string GetSocieteCodeFSoc() { return Get<string>("codefsoc"); }
		public void SetSocieteCodeFSoc(string Valeur) { Set("codefsoc", Valeur.Trim().ToUpper()); }

		public string FormeJuridique { get { return Get<string>("formejuridique"); } set { Set("formejuridique", value); } }
		public string CapitalSocial { get { return Get<string>("capitalsocial"); } set { Set("capitalsocial", value); } }
		public string RCS { get { return Get<string>("rcs"); } set { Set("rcs", value); } }
		public string VilleDuGreffe { get { return Get<string>("villedugreffe"); } set { Set("villedugreffe", value); } }
		public string RM { get { return Get<string>("rm"); } set { Set("rm", value); } }

		/// <summary>
		/// Erreurs : 1 nom vide, 2 pays inexistant, 3 SIRET qui n'a pas 14 chiffres, 4 code NAF qui n'est pas de la forme 4711D,
		/// 5 numéro de TVA intracommunautaire qui n'a pas la forme code pays + numéro, 6 code de facturation déjà pris
		/// </summary>
		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (GetSocietesNom().Trim() == "")
				Erreurs.Add(1);
			if (!Existe(ctx, "pays", "no_pays", GetSocietesNoPays()))
				Erreurs.Add(2);
			if (GetSocietesSiret() != "" && !Regex.IsMatch(GetSocietesSiret(), @"^\d{14}$"))
				Erreurs.Add(3);
			if (GetSocietesCodeNAF() != "" && !Regex.IsMatch(GetSocietesCodeNAF(), @"^\d{2}\.?\d{2}[A-Z]$"))
				Erreurs.Add(4);
			if (GetSocietesCodeTVAIntraCommunautaire() != "" && !Regex.IsMatch(GetSocietesCodeTVAIntraCommunautaire().Replace(" ", ""), @"^([A-Z]{2})?[0-9A-Z+*]{2,12}$"))
				Erreurs.Add(5);
			if (GetSocieteCodeFSoc() != "" && ctx.Scalaire("SELECT 1 FROM societe WHERE codefsoc = @p0 AND no_societe <> @p1", GetSocieteCodeFSoc(), Cle) != null)
				Erreurs.Add(6);
		}

		public override void Enregistrer(ContexteMetier ctx)
		{
			bool ordreModifie = !IsCreation() && GetSocietesOrdreCheque() != _OrdreChequeCharge;
			base.Enregistrer(ctx);
			if (ordreModifie && EvLogChangementOrdre != null)
				EvLogChangementOrdre(this, new EventArgsLogChangementOrdre(new UMsgLogCSTRights(CSTRights.ModifOrdreCheque,
					string.Format(LoadPack.Translate("Ordre des chèques de la société {0} : \"{1}\" devient \"{2}\""), GetSocietesNom(), _OrdreChequeCharge, GetSocietesOrdreCheque()))));
			_OrdreChequeCharge = GetSocietesOrdreCheque();
		}
	}
}
