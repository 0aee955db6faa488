/*
 * Loads, recalculates and saves a WZ document made of a header, its positions and additional
 * fields, through the NavBDDokumentWZ and NavBDDokumentWZWiersz table wrappers. Loading builds the
 * header from one row, adds one position per row, takes the gross-price flag from the first
 * position and recalculates totals with LicznikCen. Saving copies the header's flag onto every
 * position, recalculates, writes the header and then the positions, and saves the additional
 * fields under the document Guid. It then reloads the document and records audit history as Update
 * when Id is set or Create when it is not. Callers get back the reloaded copy, not the object they
 * passed in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

// ReSharper disable once CheckNamespace
namespace DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ
{
    public class DokumentWZ : IDokumentPolaDodatkowe<CDokumentPZWZ>, IDokument<CDokumentPZWZ>, IPozycjePrzeliczalne<PozycjaWZ>, IAuditableDocument
    {
        public CDokumentPZWZ Dokument { get; private set; }

        /// <summary>
        /// Set only by PrzeliczDokument, so it stays null on objects that have not been
        /// recalculated yet, for example ones from UtworzNowy.
        /// </summary>
        public LicznikCen Licznik { get; private set; }

        public List<CPoleDodatkowe> PolaDodatkowe { get; private set; }

        public List<PozycjaWZ> Pozycje { get; private set; }

        /// <summary>
        /// Every instance starts with a fresh Guid, and later code saves the additional fields and
        /// finds newly inserted rows by that Guid.
        /// </summary>
        public DokumentWZ()
        {
            Dokument = CDokumentPZWZ.NowyDokumentWZ();
            Pozycje = new List<PozycjaWZ>();
            PolaDodatkowe = new List<CPoleDodatkowe>();

            Dokument.Guid = BaseClasses.Helpers.GlobalHelper.GetNewGuidAsString();
        }

        public static DokumentWZ UtworzNowy()
        {
            var wz = new DokumentWZ();
            // The constructor has already assigned a Guid; this replaces it with another new one.
            wz.Dokument.Guid = BaseClasses.Helpers.GlobalHelper.GetNewGuidAsString();
            return wz;
        }

        public static DokumentWZ UtworzNowy(CDokumentPZWZ dokument, IEnumerable<PozycjaWZ> pozycje)
        {
            var wz = new DokumentWZ();
            // Replacing the header drops the Guid set by the constructor, so the supplied
            // document's own Guid and Id are used.
            wz.Dokument = dokument;
            wz.Pozycje.AddRange(pozycje);
            return wz;
        }

        public static DokumentWZ WczytajDokument(int idWZ)
        {
            var wz = new DokumentWZ();

            using (var dokumentWzTable = new NavBDDokumentWZ())
            {
                DataRow wzRow = dokumentWzTable.DajWZ(idWZ);
                wz.Dokument = CDokumentPZWZ.UtworzDokumentWZ(wzRow);
            }

            using (var dokumentWzWierszTable = new NavBDDokumentWZWiersz())
            {
                foreach (DataRow pozycjaRow in dokumentWzWierszTable.DajPozycje(idWZ))
                {
                    wz.Pozycje.Add(PozycjaWZ.UtworzDokument(pozycjaRow));
                }
            }

            // Only this Id overload loads the additional fields; the Guid overload leaves
            // PolaDodatkowe empty.
            PolaDodatkoweHelper.WczytajPolaDodatkowe(wz);

            // The flag comes from the first position only; with no positions it is false and
            // totals are computed from net prices.
            wz.Dokument.LiczOdCenBrutto = wz.Pozycje.Any() && wz.Pozycje.First().LiczOdCenBrutto;

            wz.PrzeliczDokument();
            return wz;
        }

        public static DokumentWZ WczytajDokument(string guid)
        {
            var wz = new DokumentWZ();
            using (var dokumentWzTable = new NavBDDokumentWZ())
            {
                DataRow wzRow = dokumentWzTable.DajWZ(guid);
                wz.Dokument = CDokumentPZWZ.UtworzDokumentWZ(wzRow);
            }

            using (var dokumentWzWierszTable = new NavBDDokumentWZWiersz())
            {
                // Id.Value throws InvalidOperationException if the row found by Guid has no Id.
                foreach (DataRow pozycjaRow in dokumentWzWierszTable.DajPozycje(wz.Dokument.Id.Value))
                {
                    wz.Pozycje.Add(PozycjaWZ.UtworzDokument(pozycjaRow));
                }
            }                                                

            wz.Dokument.LiczOdCenBrutto = wz.Pozycje.Any() && wz.Pozycje.First().LiczOdCenBrutto;
            wz.PrzeliczDokument();
            return wz;
        }

        public static DokumentWZ Zapisz(DokumentWZ wz)
        {
            foreach (PozycjaWZ pozycjaWZ in wz.Pozycje)
            {
                // The header flag overrides each position's own flag, so the recalculated totals
                // and the saved rows use the same pricing mode.
                pozycjaWZ.LiczOdCenBrutto = wz.Dokument.LiczOdCenBrutto;
            }
            wz.PrzeliczDokument();

            // A header with an Id is updated in place; one without an Id is inserted as a new
            // record.
            if (wz.Dokument.Id.HasValue)
            {
                using (var dokumentWZTable = new NavBDDokumentWZ())
                {
                    DataRow row = dokumentWZTable.DajWZ(wz.Dokument.Id.Value);                                    
                    wz.Dokument.SaveToRow(row);
                    dokumentWZTable.UpdateData();
                }

                using (var pozycjeWZTable = new NavBDDokumentWZWiersz())
                {
                    DataTable tabelaPozycji = pozycjeWZTable.DajTabelePozycji(wz.Dokument.Id.Value);

                    // The loop writes Rows[i] for each position, so afterwards the table must hold
                    // at least Pozycje.Count rows; positions are matched to rows by order, not by
                    // key.
                    DataTableHelper.WyrownajLiczbeWierszy(tabelaPozycji, wz.Pozycje.Count);

                    for (int i = 0; i < wz.Pozycje.Count; i++)
                    {
                        PozycjaWZ pozycja = wz.Pozycje[i];
                        pozycja.IdWZ = wz.Dokument.Id;
                        pozycja.SaveToRow(tabelaPozycji.Rows[i]);
                    }
                    pozycjeWZTable.UpdateData();
                }

                PolaDodatkoweHelper.ZapiszPolaDodatkowe(wz.PolaDodatkowe, Guid.Parse(wz.Dokument.Guid));
                // Reloading by Id gives the caller and the auditor the stored state with freshly
                // recomputed totals.
                var dokumentAfter = WczytajDokument(wz.Dokument.Id.Value);
                AuditorHolder.Auditor.SaveHistory(dokumentAfter, HistoryOfChangesOperation.Update);
                return dokumentAfter;
            }
            else
            {
                int idWz;

                using (var dokumentWzTable = new NavBDDokumentWZ())
                {
                    DataRow row = dokumentWzTable.GetNewEmptyMainTableRow();

                    // Ustawienie kolejnego numeru
                    var kompletNumerow = CBDBase.DajNowyKompletNumerow(wz.Dokument);
                    var sformatowanyNumer = kompletNumerow.NumerSformatowany;
                    // NumerGMR always takes the newly allocated value, while NumerWlasny below is
                    // filled only when the user left it blank.
                    wz.Dokument.NumerGMR = kompletNumerow.OstatniGMR;

                    if (string.IsNullOrWhiteSpace(wz.Dokument.NumerWlasny))
                    {
                        wz.Dokument.NumerWlasny = sformatowanyNumer;
                    }

                    // A template value of zero or less counts as unset and falls back to the
                    // default.
                    if (wz.Dokument.SzablonWydruku <= 0)
                    {
                        wz.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonWZ;
                    }

                    wz.Dokument.SaveToRow(row);                    
                    dokumentWzTable.UpdateData();
                    // The new Id is read back by looking the saved row up by its Guid after
                    // UpdateData.
                    idWz = DataGettingHelper.ToInt(dokumentWzTable.DajWZ(wz.Dokument.Guid)["Id"]);
                }
                
                using (var pozycjeWZTable = new NavBDDokumentWZWiersz())
                {
                    DataTable tabelaPozycji = pozycjeWZTable.DajTabelePozycji(idWz);

                    DataTableHelper.WyrownajLiczbeWierszy(tabelaPozycji, wz.Pozycje.Count);

                    for (int i = 0; i < wz.Pozycje.Count; i++)
                    {
                        PozycjaWZ pozycja = wz.Pozycje[i];
                        pozycja.IdWZ = idWz;
                        pozycja.SaveToRow(tabelaPozycji.Rows[i]);
                    }
                    pozycjeWZTable.UpdateData();
                }              

                // Guid.Parse throws FormatException if the header's Guid is not a valid GUID
                // string, and by then the header and positions are already saved.
                PolaDodatkoweHelper.ZapiszPolaDodatkowe(wz.PolaDodatkowe, Guid.Parse(wz.Dokument.Guid));
                var dokumentAfter = WczytajDokument(idWz);
                AuditorHolder.Auditor.SaveHistory(dokumentAfter, HistoryOfChangesOperation.Create);
                return dokumentAfter;
            }
        }

        public void PrzeliczDokument()
        {
            // Amounts are rounded to 2 decimal places and quantities to the configured precision;
            // the mode follows the header's gross-price flag.
            Licznik = LicznikCen.Przelicz(Pozycje, Dokument.LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, 2, CCommonSettings.MiejscPoPrzecinkuIlosc, decimal.One);
            Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);
            Dokument.WartoscNetto = Licznik.SumaNettoPoRabacie;
            Dokument.WartoscBrutto = Licznik.SumaBruttoPoRabacie;
        }

        #region Implementation of IAuditableDocument

        /// <summary>
        /// A document that was never saved reports -1.
        /// </summary>
        public int AuditDocumentId => Dokument.Id ?? -1;

        public string AuditDocumentName => "DokumentWZ";

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            // Only the header is serialized; positions and additional fields are not part of the
            // preview.
            return new UniversalXmlSerializer().Serialize(Dokument);
        }
        #endregion
    }
}
