using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GestionVte.Tactile
{
    #region Enum

    /// <summary>
    /// Type d'alignement possible pour la fenêtre
    /// </summary>
    public enum Alignement
    {
        /// <summary>
        /// En haut et à gauche
        /// </summary>
        [Description("En haut et à gauche")]
        TopLeft = ContentAlignment.TopLeft,

        /// <summary>
        /// En haut au centre
        /// </summary>
        [Description("En haut et au centre")]
        TopCenter = ContentAlignment.TopCenter,

        /// <summary>
        /// En haut et à droite
        /// </summary>
        [Description("En haut et à droite")]
        TopRight = ContentAlignment.TopRight,

        /// <summary>
        /// Au centre et à gauche
        /// </summary>
        [Description("Au centre et à gauche")]
        MiddleLeft = ContentAlignment.MiddleLeft,

        /// <summary>
        /// Au centre
        /// </summary>
        [Description("Au centre")]
        MiddleCenter = ContentAlignment.MiddleCenter,

        /// <summary>
        /// Au centre et à droite
        /// </summary>
        [Description("Au centre et à droite")]
        MiddleRight = ContentAlignment.MiddleRight,

        /// <summary>
        /// En bas et à gauche
        /// </summary>
        [Description("En bas et à gauche")]
        BottomLeft = ContentAlignment.BottomLeft,

        /// <summary>
        /// En bas et au centre
        /// </summary>
        [Description("En bas et au centre")]
        BottomCenter = ContentAlignment.BottomCenter,

        /// <summary>
        /// En bas et à droite
        /// </summary>
        [Description("En bas et à droite")]
        BottomRight = ContentAlignment.BottomRight
    }

    #endregion
}
