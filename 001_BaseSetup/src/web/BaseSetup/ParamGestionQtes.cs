/*
 * Lists the quantity grids through the browse set up in the designer; Filtre is overridden to
 * apply no filter.
 */
using System.Windows.Forms;
using Templates;

namespace BaseSetup
{
    public partial class ParamGestionQtes : ManagingWindow
    {
        #region Construction
        public ParamGestionQtes()
        {
            InitializeComponent();
        }
        public override void Filtre(object Filtre)
        {
        }
        #endregion
    }
}
