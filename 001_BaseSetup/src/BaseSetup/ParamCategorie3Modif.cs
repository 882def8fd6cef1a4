/*
 * Adapts the shared category form to category 3; the base constructor and UpdateIU both call
 * SetHandledCategorySpecifics, so the texts follow the current Categorie3 name after each
 * translation.
 */
using System.Windows.Forms;
using RepGestionBase;
using LoadResources;
using Parametre;

namespace BaseSetup
{
    /// <summary>
    /// Modification (création/modification) d'une catégorie 3
    /// </summary>
    public class ParamCategorie3Modif : ParamCategorieModif
    {
        protected override void SetHandledCategorySpecifics()
        {
            vGroupMain.Text = LoadPack.StringFormat(CurrentUser.Params.LocalComportement.Categorie3);
            // Byte value the base passes to MetierCategorie when loading or creating the record.
            NumeroCategorie = 3;
            Name = "ParamCategorie3Modif";
            Text = LoadPack.StringFormat("Fiche catégorie '{0}'.",
                CurrentUser.Params.LocalComportement.Categorie3);
        }
        protected override string GetTitleOnCreate()
        {
            return LoadPack.StringFormat("Création de {0}",
                CurrentUser.Params.LocalComportement.Categorie3);
        }

        protected override string GetTitleOnUpdate()
        {
            return LoadPack.StringFormat("Modification de {0}",
                CurrentUser.Params.LocalComportement.Categorie3);
        }

        protected override string GetSQLTableName()
        {
            // Table name handed to the inherited record logic for category 3.
            return "categorie3";
        }
    }
}
