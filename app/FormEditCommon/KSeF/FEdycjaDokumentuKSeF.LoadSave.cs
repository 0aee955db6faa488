/*
 * Grid event handlers find the document element for the focused or hovered cell. They build its
 * path from the column's collection template path, the row's index in the collection data and the
 * column's field name. The element is used to block editing of read-only cells, to show its
 * description and display name in dpi and dpn, and to supply validation tooltips, while tab
 * changes fill the same two fields from the page. A document is either built from a sales invoice
 * or loaded from a stored KSeF record; both paths set dpa.Data to the invoice model and dpb to the
 * record. Before saving, IsFormValid validates dpa and lets the user stop the save from the error
 * dialog, and DocumentSave calls dpv and closes the form with OK.
 */
#region using standard

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DokumentyKSeF;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models;
using BaseClasses.Helpers;
using BaseClasses;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
#endregion

namespace FormEditCommon.KSeF
{
    /// <summary>
    /// Klasa formatki do edycji pojedynczego dokumentu KSeF
    /// </summary>
    public partial class FEdycjaDokumentuKSeF : FBaseEdit
    {
        /// <summary>
        /// Blokuje edycję komórki, której element dokumentu jest tylko do odczytu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only GridView senders are handled, and columns whose Tag is not an element
            // collection are edited without any check.
            if (sender is GridView gridView)
            {
                GridColumn gridColumn = gridView.FocusedColumn;
                if (gridColumn.Tag is IElementCollection iElementCollection)
                {
                    var row = gridView.GetRow(gridView.FocusedRowHandle);
                    if (row == null)
                        return;

                    // The row's position in the collection's Data list addresses the item element
                    // and is also part of the path, so row 2 with template path P and field F
                    // gives a path built from P, 2 and F.
                    int index = iElementCollection.Data.IndexOf(row);
                    IElement itemElementTemplate = iElementCollection.ItemElementTemplate;
                    string fieldName = string.Format(
                        k.ja(651816202), 
                        (object) itemElementTemplate.Path, 
                        (object) index, 
                        (object) gridColumn.FieldName);
                    // Editing is cancelled only when a matching descendant exists and is
                    // read-only; a missing item or descendant leaves the editor open.
                    if (iElementCollection.ItemElementAt(index)?.GetDescendants()?
                            .FirstOrDefault(a => a.Path == fieldName) is IElement iElement && iElement.IsReadOnly)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Shows help for the newly focused cell: the matching element's description goes to dpi
        /// and its display name to dpn.
        /// </summary>
        private void GridView_FocusedColumnChanged(
          object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (sender is GridView gridView)
            {
                // The column comes from the event arguments, while the row still comes from the
                // view's focused row handle.
                GridColumn focusedColumn = e.FocusedColumn;
                if (focusedColumn.Tag is IElementCollection tag)
                {
                    var row = gridView.GetRow(gridView.FocusedRowHandle);
                    if (row == null)
                        return;
                    int index = tag.Data.IndexOf(row);
                    IElement itemElementTemplate = tag.ItemElementTemplate;
                    string fieldName = string.Format(k.ja(651816202), (object)itemElementTemplate.Path, (object)index, (object)focusedColumn.FieldName);
                    IElement iElement;
                    if (tag.ItemElementAt(index) is IElement element)
                    {
                        IEnumerable<IElement> elements = element.GetDescendants();
                        iElement = elements?.FirstOrDefault(a => a.Path == fieldName);
                    }
                    else
                        iElement = null;
                    // When no element matches, both fields are cleared so that text from a
                    // previously focused cell does not stay visible.
                    if (iElement == null)
                    {
                        dpi.Text = string.Empty;
                        dpn.Text = string.Empty;
                        return;
                    }
                    dpi.Text = iElement.Description;
                    dpn.Text = iElement.DisplayName;
                }
            }
        }

        /// <summary>
        /// Zdarzenie przy zmianie aktywnej zakładki, podnoszone aby wyświetlić pomoc w dolnej belce okna
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The page tooltip goes to dpi and the page name to dpn, the same fields the grid
            // focus handler fills.
            dpi.Text = e.Page.Tooltip;
            dpn.Text = e.Page.Name;
        }

        /// <summary>
        /// Wyświetlenie podpowiedzi walidacji
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // A tooltip is computed only when no other info has been supplied for this request.
            if (e.Info == null)
            {
                if (e.SelectedControl is GridControl gridControl)
                    if (gridControl.FocusedView is GridView gridView)
                    {
                        GridHitInfo hitInfo = gridView.CalcHitInfo(e.ControlMousePosition);
                        if (hitInfo.InRowCell)
                        {
                            object row = gridView.GetRow(hitInfo.RowHandle);
                            // Rows that are elements themselves report their own validation error;
                            // other rows fall back to looking up the cell's element by path.
                            if (row is IElement control && !string.IsNullOrEmpty(control.ValidationError))
                            {
                                // The id joins the row handle and the column, so each cell gets
                                // its own tooltip identity.
                                string id=string.Concat(hitInfo.RowHandle, k.ja(651816423), hitInfo.Column);
                                e.Info = new ToolTipControlInfo(id, control.ValidationError);
                            }
                            else if (hitInfo.Column.Tag is IElementCollection tag)
                            {
                                int index = tag.Data.IndexOf(row);
                                IElement tmp = tag.ItemElementTemplate;
                                string fieldName = string.Format(k.ja(651816202),(object)tmp.Path, (object)index, (object)hitInfo.Column.FieldName);
                                IElement control2;
                                if (tag.ItemElementAt(index) is IElement element)
                                {
                                    IEnumerable<IElement> elements = element.GetDescendants();
                                    control2 = elements?.FirstOrDefault(a => a.Path == fieldName);
                                }
                                else
                                    control2 = null;
                                // This branch sets the tooltip whenever the descendant exists,
                                // passing its ValidationError as it is.
                                if (control2 is IElement element2)
                                {
                                    string id = string.Concat(hitInfo.RowHandle, k.ja(651816423), hitInfo.Column);
                                    e.Info = new ToolTipControlInfo(id, element2.ValidationError);
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Converts the sales invoice into the KSeF invoice model through dpc and stores it in dpa.
        /// It then builds a new DokumentKSeF record whose XML is taken from dpa after its Data has
        /// been set.
        /// </summary>
        public void UtworzDokumentKSeFDoFakturySprzedazy(DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura faktura)
        {
            Faktura fakturaKSeF = dpc.ToFakturaKSeF(faktura);
            dpa.Data = fakturaKSeF;
            dpb = new DokumentKSeF();
            // Subject, contractor, GUID and number are copied from the source invoice.
            dpb.Dokument.IDPodmiotu = faktura.Dokument.IDPodmiotu;
            dpb.Dokument.IDKontrahenta = faktura.Dokument.IDKontrahenta;
            dpb.Dokument.DokumentTyp = k.ja(651697382);
            dpb.Dokument.DokumentGuid = faktura.Dokument.Guid;
            dpb.Dokument.DokumentNumer = faktura.Dokument.NrDokumentu;
            dpb.Dokument.XML = dpa.ToXml();
            // Creation and modification stamps both get the current time and user, because the
            // record is new.
            dpb.Dokument.DCDate = DateTime.Now;
            dpb.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            dpb.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            dpb.Dokument.DMDate = DateTime.Now;
            dpb.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            dpb.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
        }

        /// <summary>
        /// Loads a stored record: its XML becomes dpa.Data, and the record itself replaces dpb.
        /// </summary>
        public void WczytajDokumentKSeF(DokumentKSeF dokument)
        {
            // U+FEFF is the byte order mark; trimming it from both ends lets the deserializer see
            // the XML starting at its first character.
            char trimChar = '\uFEFF';
            string xmlTrim = dokument.Dokument.XML?.Trim(trimChar);
            UniversalXmlSerializer Serializator = new UniversalXmlSerializer();
            // Null, empty or BOM-only XML gives a blank invoice instead of being deserialized.
            Faktura fakturaKSef = string.IsNullOrEmpty(xmlTrim) ? new Faktura() : Serializator.Deserialize<Faktura>(xmlTrim);
    
            dpa.Data = fakturaKSef;
            dpb = dokument;
        }


        /// <summary>
        /// Sprawdzenie walidacji faktury, jeżeli są błędy wyświetl ekran z nimi; anulowanie ekranu przerywa zapis dokumentu
        /// </summary>
        /// <returns></returns>
        protected override bool IsFormValid()
        {
            ValidationResult validationResult = dpa.Validate();
            // The dialog opens only when b.hh returns true for the error list; otherwise the form
            // counts as valid.
            if (b.hh(validationResult.Errors))
            {
                using (FWynikWalidacjiKSeF fWynikWalidacjiKSeF = new FWynikWalidacjiKSeF())
                {
                    // Only entries with IsError set are listed, shown by their descriptions.
                    List<string> dpo = validationResult.Errors.Where(a => a.IsError).Select(a => a.Description).ToList();

                    fWynikWalidacjiKSeF.SetErrorMessages(dpo);

                    // Cancel returns false and stops the save; any other dialog result accepts the
                    // form despite the listed errors.
                    return (fWynikWalidacjiKSeF.ShowDialog() != DialogResult.Cancel);
                }
            }
            return true;
        }

        protected override void DocumentSave()
        {
            // dpv runs before DialogResult is set to OK, which closes a modal form.
            dpv();
            DialogResult = DialogResult.OK;
        }
    }
}
