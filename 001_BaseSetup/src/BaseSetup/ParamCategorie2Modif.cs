/*
 * Adapts the shared category form to category 2, taking every caption and title from
 * LocalComportement.Categorie2 and pointing the record at table categorie2.
 */
using System.Windows.Forms;
using RepGestionBase;
using LoadResources;
using Parametre;

namespace BaseSetup
{
    /// <summary>
    /// Modification (création/modification) d'une catégorie 2
    /// </summary>
    public class ParamCategorie2Modif : ParamCategorieModif
    {
        protected override void SetHandledCategorySpecifics()
        {
            // Set from the base constructor before any data loads; DataLoaded later appends a
            // space and the record's label to this caption.
            vGroupMain.Text = LoadPack.StringFormat(CurrentUser.Params.LocalComportement.Categorie2);
            // ModificationMetier and CreationMetier in the base hand this number to
            // MetierCategorie.
            NumeroCategorie = 2;
            Name = "ParamCategorie2Modif";
            Text = LoadPack.StringFormat("Fiche catégorie '{0}'.",
                CurrentUser.Params.LocalComportement.Categorie2);
        }
        protected override string GetTitleOnCreate()
        {
            return LoadPack.StringFormat("Création de {0}",
                CurrentUser.Params.LocalComportement.Categorie2);
        }

        protected override string GetTitleOnUpdate()
        {
            return LoadPack.StringFormat("Modification de {0}",
                CurrentUser.Params.LocalComportement.Categorie2);
        }

        protected override string GetSQLTableName()
        {
            return "categorie2";
        }
    }
}
