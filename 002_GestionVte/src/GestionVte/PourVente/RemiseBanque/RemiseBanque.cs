using System;

namespace GestionVte.RemiseBanque
{
    #region Enums

    /// <summary>
    /// Type de données pour la remise en banque
    /// </summary>
    enum TypeDonneeBanque
    {
        /// <summary>
        /// Chèque
        /// </summary>
        [System.ComponentModel.Description("CH - Chèques")]
        Cheque = 0,

        /// <summary>
        /// Carte de crédit
        /// </summary>
        [System.ComponentModel.Description("CC - Cartes de crédits")]
        Carte = 1,

        /// <summary>
        /// The description holds a date placeholder and must go through String.Format before it is
        /// displayed.
        /// </summary>
        [System.ComponentModel.Description("CD - Chèques différé : {0:d}")]
        CD = 2
    }

    #endregion
}
