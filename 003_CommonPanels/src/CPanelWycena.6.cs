using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Controls;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using System;
using System.Windows.Forms;
using DialogsCommon;
using DevExpress.XtraGrid.Views.Base;

namespace CommonPanels
{
    /// <summary>
    /// Panele z wyceną
    /// </summary>
    public partial class CPanelWycena : XtraUserControl, IPanelPozycji, System.ComponentModel.ISupportInitialize
    {
        #region Declarations & Const.

        /// <summary>
        /// The caller must not pass a null priceType, since its Guid is read without a check.
        /// Selection is judged by Guid alone, so no other field of the price type affects the
        /// result.
        /// </summary>
        private bool IsSelectedPriceType(IRodzajCeny priceType)
        {
            // Compared against the stored priceTypeGuid field, so the result follows whatever that
            // field currently holds.
            return priceType.Guid == priceTypeGuid;
        }

        /// <summary>
        /// Rodzaj cen do użycia
        /// </summary>
        public enum UzyjCen
        {
            /// <summary>
            /// Zakupu
            /// </summary>
            Zakupu,
            /// <summary>
            /// Sprzedazy
            /// </summary>
            Sprzedazy
        }

        #endregion Declarations & Const.
    }
}
