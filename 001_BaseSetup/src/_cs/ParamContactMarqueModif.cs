/*
 * Edits one brand contact record in one of two modes, chosen by whether a parent brand object was
 * passed through MetierParent. With no parent, the contact is read by reference and written or
 * deleted through the base record class. With a parent, the contact is created, loaded and deleted
 * through that brand object, and writing only marks the record validated. Every field handler
 * copies its control's value into _MetierContactMarque as the user types. PrepareData then adds
 * the brand and country choices, and CheckData maps validation errors back to controls.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Net.Mail;
using Microsoft.Win32;
using VegaControl;
using TemplateObjet;
using TemplateRecord;
using AvForm;
using RepGestionSQL;
using LienSGBDM;
using AvTextBox;
using logger;
using RepGestionBase;
using RepMetier;
using DesignProgress;
using piu_GestionStock.Metier.BaseSetup;

namespace BaseSetup
{
	public partial class ParamContactMarqueModif : RecordMetier, IModifContact
	{
		#region _Metier
		/// <summary>
		/// The contact being edited. CreationMetier or ModificationMetier assigns it, and the
		/// handlers, DataLoaded, PrepareData, CheckData and WritingData use it without a null
		/// check.
		/// </summary>
		private MetierContactMarque _MetierContactMarque;
		/// <summary>
		/// Parent brand; null means standalone mode. When set, creation, loading, deletion and
		/// writing all go through it.
		/// </summary>
		private MetierMarque _MetierMarque;
		/// <summary>
		/// Write-only; the cast throws InvalidCastException for any other CMetier type, while null
		/// keeps standalone mode.
		/// </summary>
		public CMetier MetierParent
		{
			set
			{
				_MetierMarque = (MetierMarque)value;
			}
		}
		#endregion

		#region Constructeur
		public ParamContactMarqueModif()
		{
			//Cet appel est requis par le Concepteur.
			InitializeComponent();
		}
		#endregion

		#region Surcharge des méthodes d'initialisation
		protected override string GetSQLTableName()
		{
			return "contactmarque";
		}


		// Renvoie le titre dans le cas d'une création
		protected override string GetTitleOnCreate()
		{
			return LoadResources.LoadPack.Translate("Création d'un contact");
		}


		// Renvoie le titre dans le cas d'une mise à jour
		protected override string GetTitleOnUpdate()
		{
			return LoadResources.LoadPack.Translate("Mise à jour d'un contact");
		}


		// Actions avant l'affichage de la saisie en cas de création
		protected override void OnOpeningCreation()
		{
			base.OnOpeningCreation();

			//Pays par défaut
			vRechPays.Choix = Parametre.CurrentUser.Params.LocalComportement.PaysDefaut;

			//Gestion de la marque dans le cas d'un contact sur marque
			if (_MetierMarque != null)
			{
				// The brand is fixed to the parent and locked so the contact cannot be moved to
				// another brand; DataLoaded repeats this for existing contacts.
				vRechMarque.FixeValeur(_MetierMarque.GetMarqueNoMarque().ToString(), _MetierMarque.GetMarqueNom());
				vRechMarque.Enabled = false;
			}
		}


		// Actions lorqu'un contact est ouvert en modification
		protected override void DataLoaded(object LoadedData)
		{
			//Saisie de la marque
			if (_MetierMarque != null)
			{
				vRechMarque.FixeValeur(_MetierMarque.GetMarqueNoMarque().ToString(), _MetierMarque.GetMarqueNom());
				vRechMarque.Enabled = false;
			}
			else
			{
				// Standalone mode: the stored brand is shown and stays editable.
				vRechMarque.ChoixNo = _MetierContactMarque.GetContactMarqueNoMarque();
			}

			//Titre
			vGroupMain.Text += " " + _MetierContactMarque.GetContactMarqueNom();

			//Attribution standard
			vTextBoxNom.Text      = _MetierContactMarque.GetContactMarqueNom();
			vTextBoxPrenom.Text   = _MetierContactMarque.GetContactMarquePrenom();
			vTextBoxAdr1.Text     = _MetierContactMarque.GetContactMarqueAdresse1();
			vTextBoxAdr2.Text     = _MetierContactMarque.GetContactMarqueAdresse2();
			vTextBoxAdr3.Text     = _MetierContactMarque.GetContactMarqueAdresse3();
			vTextBoxCP.Text       = _MetierContactMarque.GetContactMarqueCodePostal();
			vTextBoxVille.Text    = _MetierContactMarque.GetContactMarqueVille();
			avPhoneTelBureau.Number         = _MetierContactMarque.GetContactMarqueTel1();
			avPhoneTelPortable.Number       = _MetierContactMarque.GetContactMarqueTel2();
			avPhoneTelAutre.Number          = _MetierContactMarque.GetContactMarqueTel3();
			avPhoneFax.Number               = _MetierContactMarque.GetContactMarqueFax();
			vTextBoxEmail1.Text   = _MetierContactMarque.GetContactMarqueMail1();
			vTextBoxEmail2.Text   = _MetierContactMarque.GetContactMarqueMail2();
			// The country is set through ChoixNo and has no handler here; PrepareData copies it
			// back into the contact before writing.
			vRechPays.ChoixNo     = _MetierContactMarque.GetContactMarqueNoPays();
		}


		// Charge un metier existant
		protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
		{
			if (_MetierMarque == null)
			{
				// Standalone mode: the contact is read by _Reference converted to a string.
				_MetierContactMarque = MetierContactMarque.LoadFromContactMarque(new ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference));
			}
			else
			{
				// Parent mode: the reference must be a MagicNumber, and the parent builds the
				// contact; LoadingTraitment is not used in this branch.
				RepGestionBase.Replication.MagicNumber Reference = (RepGestionBase.Replication.MagicNumber)_Reference;
				_MetierContactMarque = ((MetierMarque)_MetierMarque).CreateMetierContactMarque(Reference);
			}

			return _MetierContactMarque;
		}


		// Crée un metier
		protected override CMetier CreationMetier()
		{
			if (_MetierMarque == null)
			{
				_MetierContactMarque = new MetierContactMarque();
			}
			else
			{
				// The parent issues the new reference, and it is kept in _Reference so later steps
				// use the same key.
				RepGestionBase.Replication.MagicNumber Reference = ((MetierMarque)_MetierMarque).AddContactMarque();
				_MetierContactMarque = ((MetierMarque)_MetierMarque).CreateMetierContactMarque(Reference);
				_Reference = Reference;
			}

			return _MetierContactMarque;
		}


		// Tri des données avant l'écriture
		protected override void PrepareData()
		{
			base.PrepareData();

			// A brand choice of 0 means none was picked, so the contact's brand is left unchanged;
			// in parent mode the brand is already fixed.
			if((_MetierMarque == null) && (vRechMarque.ChoixNo != 0))
			{
				_MetierContactMarque.SetContactMarqueNoMarque(vRechMarque.ChoixNo);
			}
			
			// The country is copied every time, including 0.
			_MetierContactMarque.SetContactMarqueNoPays(vRechPays.ChoixNo);
		}


		// Décomposition de la constitution d'un élément pour vérifier les informations saisies
		protected override bool CheckData()
		{
			// The contact runs its own checks, and the callback flags a control for each error
			// code: 101 the name, 102 the country, 103 the brand. Other codes get no action here.
			return _MetierContactMarque.CheckData(new ContexteFrontEnd(new ProgressTraitment()), (object_Sender, e) =>
			{
				switch (e.Erreur)
				{
					case 101:
						new VCtrlHotSpot(((VTextBox)vTextBoxNom), 150994945);
						break;
					case 102:
						((AvRechFile)vRechPays).CheckMustExist(true);
						break;
					case 103:
						((AvRechFile)vRechMarque).CheckMustExist(true);
						break;
				}
			});
		}


		// Supprime un elément
		protected override void DeletingData(DesignProgress.Traitment DeletingTraitment, object[] reference, object[] Quarantaine)
		{
			if (_MetierMarque != null)
			{
        // Parent mode: each reference is cast to MagicNumber, so any other element type throws;
        // DeletingTraitment and Quarantaine are ignored.
        foreach (RepGestionBase.Replication.MagicNumber NoContactMarque in reference)
				{
					_MetierMarque.DeleteContactMarque(NoContactMarque);
				}
			}
			else
			{
				base.DeletingData(DeletingTraitment, reference, Quarantaine);
			}
		}
		#endregion

		#region Enregistrement du contact pour MAJ des contacts sur marque
		// Effectue l'enregistrement si il existe un metier Marque
		protected override void WritingData(Traitment WritingTraitment, object Data)
		{
			if (_MetierMarque == null)
			{
				base.WritingData(WritingTraitment, Data);
			}
			else
			{
				// Parent mode: nothing is written through the base class. The record is marked
				// validated, and the country is set again with a context built from
				// WritingTraitment, which must be a ProgressTraitment.
				_ValidatedRecord = true;
				_MetierContactMarque.SetContactMarqueNoPays(new ContexteFrontEnd((ProgressTraitment)WritingTraitment), _MetierContactMarque.GetContactMarqueNoPays());
			}
		}
		#endregion

		#region Evénements
		// Le nom a changé
		private void vTextBoxNom_TextChanged(object sender, EventArgs e)
		{
			// The designer sets CharacterCasing.Upper on this box, so the contact receives the
			// name upper-cased.
			_MetierContactMarque.SetContactMarqueNom(vTextBoxNom.Text);
		}


		// Le prénom a changé
		private void vTextBoxPrenom_TextChanged(object sender, EventArgs e)
		{
			_MetierContactMarque.SetContactMarquePrenom(vTextBoxPrenom.Text);
		}


		// L'adresse ligne 1 a changé
		private void vTextBoxAdr1_TextChanged(object sender, EventArgs e)
		{
			_MetierContactMarque.SetContactMarqueAdresse1(vTextBoxAdr1.Text);
		}


		// L'adresse ligne 2 a changé
		private void vTextBoxAdr2_TextChanged(object sender, EventArgs e)
		{
			_MetierContactMarque.SetContactMarqueAdresse2(vTextBoxAdr2.Text);
		}


		// L'adresse ligne 3 a changé
		private void vTextBoxAdr3_TextChanged(object sender, EventArgs e)
		{
			_MetierContactMarque.SetContactMarqueAdresse3(vTextBoxAdr3.Text);
		}


		// Le code postal a changé
		private void vTextBoxCP_TextChanged(object sender, EventArgs e)
		{
			_MetierContactMarque.SetContactMarqueCodePostal(vTextBoxCP.Text);
		}


		// La ville a changé
		private void vTextBoxVille_TextChanged(object sender, EventArgs e)
		{
			_MetierContactMarque.SetContactMarqueVille(vTextBoxVille.Text);
		}


		// Le telephone bureau a changé
		private void avPhoneTelBureau_TextChanged(object sender, EventArgs e)
		{
			// Phone handlers read Number rather than Text, matching how DataLoaded fills these
			// controls.
			_MetierContactMarque.SetContactMarqueTel1(avPhoneTelBureau.Number);
		}


		// Le telephone portable a changé
		private void avPhoneTelPortable_TextChanged(object sender, EventArgs e)
		{
			_MetierContactMarque.SetContactMarqueTel2(avPhoneTelPortable.Number);
		}


		// Le telephone autre a changé
		private void avPhoneTelAutre_TextChanged(object sender, EventArgs e)
		{
			_MetierContactMarque.SetContactMarqueTel3(avPhoneTelAutre.Number);
		}


		// Le fax a changé
		private void avPhoneFax_TextChanged(object sender, EventArgs e)
		{
			_MetierContactMarque.SetContactMarqueFax(avPhoneFax.Number);
		}


		// L'adresse mail 1 a changé
		private void vTextBoxEmail1_TextChanged(object sender, EventArgs e)
		{
			_MetierContactMarque.SetContactMarqueMail1(vTextBoxEmail1.Text);
		}


		// L'adresse mail 2 a changé
		private void vTextBoxEmail2_TextChanged(object sender, EventArgs e)
		{
			// The designer sets CharacterCasing.Lower on both mail boxes, so both addresses reach
			// the contact in lower case.
			_MetierContactMarque.SetContactMarqueMail2(vTextBoxEmail2.Text);
		}
		#endregion
	}
}
