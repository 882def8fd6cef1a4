/*
 * Specialises the shared category form for category 1: it supplies the caption, number, titles and
 * SQL table, all from the name configured in LocalComportement.Categorie1.
 */
using System.Windows.Forms;
using RepGestionBase;
using LoadResources;
using Parametre;

namespace BaseSetup
{
    /// <summary>
    /// Modification (création/modification) d'une catégorie 1
    /// </summary>
    public class ParamCategorie1Modif : ParamCategorieModif
    {
        protected override void SetHandledCategorySpecifics()
        {
            // Also rerun by UpdateIU, so this resets the caption that DataLoaded extends with the
            // record's label.
            vGroupMain.Text = LoadPack.Translate(CurrentUser.Params.LocalComportement.Categorie1);
            // The base passes this number to MetierCategorie when loading or creating the record.
            NumeroCategorie = 1;
            Name = "ParamCategorie1Modif";
            Text = LoadPack.StringFormat("Fiche catégorie '{0}'.",
                CurrentUser.Params.LocalComportement.Categorie1);
        }
        protected override string GetTitleOnCreate()
        {
            return LoadPack.StringFormat("Création de {0}",
                CurrentUser.Params.LocalComportement.Categorie1);
        }

        protected override string GetTitleOnUpdate()
        {
            return LoadPack.StringFormat("Modification de {0}",
                CurrentUser.Params.LocalComportement.Categorie1);
        }

        protected override string GetSQLTableName()
        {
            return "categorie1";
        }


    }
}
