/*
 * Builds the list of numbering lines a numbered document can use, wraps each in a DocumentNumber
 * with a preview of its next number, and tracks which one is selected. LoadData must run first,
 * because it sets NumberingOptions from the document and settings, and ReloadData then switches
 * those options to each line in turn. ReloadData rebuilds the wrappers and keeps the selected line
 * and its shown number. The Set methods act only on the selected wrapper.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow;

namespace CommonControls {
    public class DocumentNumberSelectionModel {
        public BaseClasses.Models.OpcjeNumeracji NumberingOptions { get; private set; }
        public DocumentNumber SelectedNumberingLine { get; private set; }
        public ObservableCollection<DocumentNumber> NumberingLines { get; } = new ObservableCollection<DocumentNumber>();

        public void LoadData<T>(T dokument) where T : IDokumentNumerowany, INrDokumentu, IdentifiableEntity {
            NumberingOptions = GetNumberingOptions(dokument);
            ReloadData();
            // Selection comes after ReloadData because it searches the rebuilt wrappers for the
            // line named in the options.
            SelectNumberingLine(NumberingOptions.GuidLiniiNumeracji);
        }

        public void ReloadData() {
            // The selection is saved before Clear because the wrappers are recreated. The new
            // selected wrapper takes the old one's DisplayNumber as its custom number, unless it
            // already shows the same text. For example, an old preview of "5" against a new
            // preview of "6" keeps "5" as a custom number.
            var selectedNumberingLine = SelectedNumberingLine;
            NumberingLines.Clear();
            foreach (CLiniaNumeracji numberingLine in LinieNumeracji.DajWszystkie(false)) {
                var previewNumber = CBDBase.PreviewNextFormattedNumber(NumberingOptions.ZmienLinieNumeracji((ILiniaNumeracji) numberingLine));
                var docNumberWrapper = new DocumentNumber {
                    PreviewNumber = previewNumber,
                    NumberingLineName = "Numer wg " + numberingLine.Nazwa,
                    NumberingLineGuid = numberingLine.Guid
                };
                NumberingLines.Add(docNumberWrapper);
            }

            if (selectedNumberingLine != null) {
                SelectNumberingLine(selectedNumberingLine.NumberingLineGuid);
                SetCustomNumber(selectedNumberingLine.DisplayNumber);
            }
        }

        public void SelectNumberingLine(Guid numberingLineGuid) {
            // An unknown guid falls back to the first line. An empty list leaves the selection
            // null, and the Set methods then do nothing.
            SelectedNumberingLine = NumberingLines.FirstOrDefault(x => x.NumberingLineGuid == numberingLineGuid) ?? NumberingLines.FirstOrDefault();
        }

        public void SetExistingNumber(string number) {
            if (SelectedNumberingLine != null) {
                SelectedNumberingLine.ExistingNumber = number;
            }
        }

        public void SetCustomNumber(string customNumber) {
            // Skipping an equal value stops an existing or preview number that is already shown
            // from being stored as a custom one.
            if (SelectedNumberingLine != null && SelectedNumberingLine.DisplayNumber != customNumber) {
                SelectedNumberingLine.DisplayNumber = customNumber;
            }
        }

        public void Clear() {
            SelectedNumberingLine = null;
            NumberingLines.Clear();
            NumberingOptions = null;
        }

        public void ClearCustomNumbers() {
            foreach (var docNumberWrapper in NumberingLines) {
                // Null clears the custom number, so each line falls back to its existing or
                // preview number.
                docNumberWrapper.DisplayNumber = null;
            }
        }

        private static BaseClasses.Models.OpcjeNumeracji GetNumberingOptions<T>(T dokument) where T : IDokumentNumerowany {
            using (var settings = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>()) {
                var options = dokument.DajOpcjeNumeracji(settings.Instance);
                // An empty line guid is replaced by the cached default line through
                // ZmienLinieNumeracji.
                if (options.GuidLiniiNumeracji == Guid.Empty) {
                    return options.ZmienLinieNumeracji(LinieNumeracjiCache.Cache.Domyslna);
                }

                return options;
            }
        }
    }
}
