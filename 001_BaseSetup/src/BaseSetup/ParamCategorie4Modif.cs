/*
 * Adapts the shared category form to category 4, calling LoadPack by its full LoadResources name
 * since that namespace is not imported here; all texts use LocalComportement.Categorie4.
 */
using System.Windows.Forms;
using RepGestionBase;
using Parametre;

namespace BaseSetup
{
    /// <summary>
    /// Modification (création/modification) d'une catégorie 4
    /// </summary>
    public class ParamCategorie4Modif : ParamCategorieModif
    {
        protected override void SetHandledCategorySpecifics()
        {
            vGroupMain.Text = LoadResources.LoadPack.StringFormat(CurrentUser.Params.LocalComportement.Categorie4);
            // The base hands this number to MetierCategorie.LoadFromCategorie when editing and to
            // the MetierCategorie constructor when creating.
            NumeroCategorie = 4;
            Name = "ParamCategorie4Modif";
            Text = LoadResources.LoadPack.StringFormat("Fiche catégorie '{0}'.",
                CurrentUser.Params.LocalComportement.Categorie4);
        }
        protected override string GetTitleOnCreate()
        {
            // Title for creation mode, for example 'Création de X' when Categorie4 is X.
            return LoadResources.LoadPack.StringFormat("Création de {0}",
                CurrentUser.Params.LocalComportement.Categorie4);
        }

        protected override string GetTitleOnUpdate()
        {
            return LoadResources.LoadPack.StringFormat("Modification de {0}",
                CurrentUser.Params.LocalComportement.Categorie4);
        }

        protected override string GetSQLTableName()
        {
            return "categorie4";
        }
    }
}
