/*
 * Turns a document type and guid into a flat DocumentModel. GetDocument picks a loader for the
 * type, then copies the shared fields into the model: guid, id, number, issue date, contractor
 * name and id, gross value and payment status. GetPaymentStatus turns each entity's stored payment
 * state into a PaymentStatus, which the model then keeps as an int. For ZAL and KOR, CustomData
 * also carries a reference to a related record as text. No state is kept between calls, so the
 * methods can be called in any order.
 */
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using BaseClasses.Models;
using FormMain.Model.BankStatements;
using DocumentType = FormEditCommon.Model.BankStatements.DocumentType;
using PaymentStatus = FormEditCommon.Model.BankStatements.PaymentStatus;

namespace FormMain.Helpers.BankStatements
{
    /// <summary>
    /// Has no instance state and only static members, so callers use it without creating an
    /// instance.
    /// </summary>
    public class DocumentModelHelper
    {
        #region Public methods

        /// <summary>
        /// Loads one document of the given type by guid and maps it to a DocumentModel. Returns
        /// null when nothing is found and for any type not listed here.
        /// </summary>
        public static DocumentModel GetDocument(DocumentType type, System.Guid guid)
        {
            switch (type)
            {
                case DocumentType.FS:
                    // For FS, KOR and PRO the entity is the Dokument of a loaded wrapper, and ?.
                    // covers a missing wrapper. ZAL and KON return the entity directly.
                    var fakturaSprzedazy = Faktura.WczytajFakture(guid)?.Dokument;
                    // The model is built only from a loaded entity, so every property read below
                    // works on a non-null object.
                    if (fakturaSprzedazy != null)
                        return new DocumentModel
                        {
                            Guid = fakturaSprzedazy.Guid,
                            Id = fakturaSprzedazy.ID,
                            Number = fakturaSprzedazy.NrDokumentu,
                            Type = DocumentType.FS,
                            Date = fakturaSprzedazy.DataWystawienia,
                            ContractorName = fakturaSprzedazy.NabywcaNazwa,
                            ContractorId = fakturaSprzedazy.IDKontrahenta,
                            Value = fakturaSprzedazy.WartoscBrutto,
                            PaymentStatus = (int) GetPaymentStatus(fakturaSprzedazy)
                        };
                    return null;

                case DocumentType.ZAL:
                    var fakturaZaliczkowa = FakturaZaliczkowa.DajFaktureZaliczkowa(guid);
                    // For ZAL, Value is taken from ZaliczkaBrutto rather than WartoscBrutto.
                    // CustomData holds GuidZamowienia as text, so a caller can find the related
                    // record without loading the entity again.
                    if (fakturaZaliczkowa != null)
                        return new DocumentModel
                        {
                            Guid = fakturaZaliczkowa.Guid,
                            Id = fakturaZaliczkowa.ID,
                            Number = fakturaZaliczkowa.NrDokumentu,
                            Type = DocumentType.ZAL,
                            Date = fakturaZaliczkowa.DataWystawienia,
                            ContractorName = fakturaZaliczkowa.NabywcaNazwa,
                            ContractorId = fakturaZaliczkowa.IDKontrahenta,
                            Value = fakturaZaliczkowa.ZaliczkaBrutto,
                            PaymentStatus = (int) GetPaymentStatus(fakturaZaliczkowa),
                            CustomData = fakturaZaliczkowa.GuidZamowienia.ToString()
                        };
                    return null;

                case DocumentType.KON:
                    // KON copies the same fields as FS, with Value from WartoscBrutto and no
                    // CustomData.
                    var fakturaKoncowa = FakturaKoncowa.DajFaktureKoncowa(guid);
                    if (fakturaKoncowa != null)
                        return new DocumentModel
                        {
                            Guid = fakturaKoncowa.Guid,
                            Id = fakturaKoncowa.ID,
                            Number = fakturaKoncowa.NrDokumentu,
                            Type = DocumentType.KON,
                            Date = fakturaKoncowa.DataWystawienia,
                            ContractorName = fakturaKoncowa.NabywcaNazwa,
                            ContractorId = fakturaKoncowa.IDKontrahenta,
                            Value = fakturaKoncowa.WartoscBrutto,
                            PaymentStatus = (int) GetPaymentStatus(fakturaKoncowa)
                        };
                    return null;

                case DocumentType.KOR:
                    var korektaSprzedazy = KorektaSprzedazy.WczytajKorekte(guid)?.Dokument;
                    // CustomData is filled with ?.ToString(), so a correction whose
                    // IDFakturyDoKorekty is null gets a null CustomData instead of throwing.
                    if (korektaSprzedazy != null)
                        return new DocumentModel
                        {
                            Guid = korektaSprzedazy.Guid,
                            Id = korektaSprzedazy.ID,
                            Number = korektaSprzedazy.NrDokumentu,
                            Type = DocumentType.KOR,
                            Date = korektaSprzedazy.DataWystawienia,
                            ContractorName = korektaSprzedazy.NabywcaNazwa,
                            ContractorId = korektaSprzedazy.IDKontrahenta,
                            Value = korektaSprzedazy.WartoscBrutto,
                            PaymentStatus = (int) GetPaymentStatus(korektaSprzedazy),
                            CustomData = korektaSprzedazy.IDFakturyDoKorekty?.ToString()
                        };
                    return null;

                case DocumentType.PRO:
                    // PRO loads the same way as FS, through a wrapper's Dokument, and sets no
                    // CustomData.
                    var fakturaProforma = FakturaProforma.WczytajFakture(guid)?.Dokument;
                    if (fakturaProforma != null)
                        return new DocumentModel
                        {
                            Guid = fakturaProforma.Guid,
                            Id = fakturaProforma.ID,
                            Number = fakturaProforma.NrDokumentu,
                            Type = DocumentType.PRO,
                            Date = fakturaProforma.DataWystawienia,
                            ContractorName = fakturaProforma.NabywcaNazwa,
                            ContractorId = fakturaProforma.IDKontrahenta,
                            Value = fakturaProforma.WartoscBrutto,
                            PaymentStatus = (int) GetPaymentStatus(fakturaProforma)
                        };
                    return null;

                // Any other DocumentType value ends here. It gives the same null as a document
                // that was not found, so a caller can't tell the two cases apart from the result.
                default:
                    return null;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The stored payment state number is cast straight to PaymentStatus with no range check,
        /// and a null document gives NoPayment. Every call in GetDocument passes a document already
        /// checked for null, so the null branch is never reached from there.
        /// </summary>
        private static PaymentStatus GetPaymentStatus(IDokumentZaplata dokument)
        {
            // The result goes back to GetDocument, which casts it to int again for
            // DocumentModel.PaymentStatus. The stored number therefore passes through unchanged,
            // even when it matches no named member.
            return dokument != null ? (PaymentStatus) dokument.StanZaplaty : PaymentStatus.NoPayment;
        }

        #endregion
    }
}
