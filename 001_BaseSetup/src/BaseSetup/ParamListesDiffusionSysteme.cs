using BaseSetup.Profils;
using RepCommon;

namespace BaseSetup
{
    /// <summary>
    /// Les listes de diffusion système (groupes de profils de droits '*') : la fiche de groupe s'y ouvre en mode
    /// liste système (BrowseContext true), où seuls les membres se modifient. Les listes sont créées par le système.
    /// </summary>
    public class ParamListesDiffusionSysteme : ParamGroupeProfils
    {
        public ParamListesDiffusionSysteme()
        {
            browse.SqlAddWhere = "rights = '*'";
            // Every row opens in system-list mode, so only the member profiles can be changed.
            browse.EventModification += (s, e) => e.BrowseContext = true;
            browse.Columns[0].procStyle = new ProcedureFormatage.PTransform(VTabPageListesDiffusion.FormatListeSysteme);
            // Clearing both the browse actions and the buttons removes creation and deletion from
            // either path.
            browse.BCreer = null;
            browse.BSupprimer = null;
            vButtonCreate.Visible = false;
            vButtonDelete.Visible = false;
            Text = LoadResources.LoadPack.Translate("Listes de diffusion système");
            Intro = LoadResources.LoadPack.Translate("Cette fenêtre liste les listes de diffusion système. Choisissez les profils qui reçoivent chacune.");
        }
    }
}
