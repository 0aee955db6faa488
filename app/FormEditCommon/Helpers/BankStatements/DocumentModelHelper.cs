/*
 * Builds a flat DocumentModel for a bank-statement match from one of five invoice kinds, chosen by
 * DocumentType and found by its Guid. Each branch loads the document through its own provider and
 * copies number, numbering line, issue date, buyer, gross amount and payment state into the model.
 * When the document is not found, or the type is not one of the five handled, the result is null
 * instead of an exception. Payment state goes through TemporaryPaymentStatusProvider and is stored
 * as an int.
 */
using System;
using DatabaseLibraries;
using BaseClasses.Models;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using FormEditCommon.Model.BankStatements;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;

namespace FormEditCommon.Helpers.BankStatements
{
    public class DocumentModelHelper
    {
        /// <summary>
        /// Callers must check for null: a missing document and an unhandled type both give null.
        /// For example, GetDocument(DocumentType.KOR, g) for a Guid with no stored correction
        /// returns null.
        /// </summary>
        public static DocumentModel GetDocument(DocumentType type, Guid guid)
        {
            switch (type)
            {
                case DocumentType.FS:
                    {
                        // The null-conditional on the loaded wrapper makes an unknown Guid give a
                        // null invoice rather than a NullReferenceException. The same pattern is
                        // used for KOR and PRO.
                        CFakturaSprzedazy faktura = Faktura.WczytajFakture(guid)?.Dokument;
                        if (faktura != null)
                        {
                            return new DocumentModel
                            {
                                Guid = faktura.Guid,
                                Id = faktura.ID,
                                Number = faktura.NrDokumentu,
                                NumberingLineGuid = faktura.GuidLiniiNumeracji,
                                Type = DocumentType.FS,
                                Date = faktura.DataWystawienia,
                                ContractorName = faktura.NabywcaNazwa,
                                ContractorId = faktura.IDKontrahenta,
                                Value = faktura.WartoscBrutto,
                                PaymentStatus = (int)TemporaryPaymentStatusProvider(faktura)
                            };
                        }
                        // Returning here keeps a missing sales invoice from reaching the shared
                        // null return at the end of the method.
                        return null;
                    }
                case DocumentType.ZAL:
                    {
                        // Advance invoices are fetched directly as CFakturaZaliczkowa, without a
                        // wrapper, so only the returned object itself is checked for null.
                        CFakturaZaliczkowa faktura = FakturaZaliczkowa.DajFaktureZaliczkowa(guid);
                        if (faktura != null)
                        {
                            // For advance invoices, Value is the advance gross amount
                            // (ZaliczkaBrutto) rather than WartoscBrutto. CustomData holds the
                            // related order Guid as text, so a later step can reach the order from
                            // the model.
                            return new DocumentModel
                            {
                                Guid = faktura.Guid,
                                Id = faktura.ID,
                                Number = faktura.NrDokumentu,
                                NumberingLineGuid = faktura.GuidLiniiNumeracji,
                                Type = DocumentType.ZAL,
                                Date = faktura.DataWystawienia,
                                ContractorName = faktura.NabywcaNazwa,
                                ContractorId = faktura.IDKontrahenta,
                                Value = faktura.ZaliczkaBrutto,
                                PaymentStatus = (int)TemporaryPaymentStatusProvider(faktura),
                                CustomData = faktura.GuidZamowienia.ToString()
                            };
                        }
                        return null;
                    }
                case DocumentType.KON:
                    {
                        // Final invoices are loaded directly, like advance invoices, and their
                        // model carries no CustomData.
                        CFakturaKoncowa faktura = FakturaKoncowa.DajFaktureKoncowa(guid);
                        if (faktura != null)
                        {
                            return new DocumentModel
                            {
                                Guid = faktura.Guid,
                                Id = faktura.ID,
                                Number = faktura.NrDokumentu,
                                NumberingLineGuid = faktura.GuidLiniiNumeracji,
                                Type = DocumentType.KON,
                                Date = faktura.DataWystawienia,
                                ContractorName = faktura.NabywcaNazwa,
                                ContractorId = faktura.IDKontrahenta,
                                Value = faktura.WartoscBrutto,
                                PaymentStatus = (int)TemporaryPaymentStatusProvider(faktura)

                            };
                        }
                        return null;
                    }
                case DocumentType.KOR:
                    {
                        // For a correction, CustomData holds the ID of the corrected invoice as
                        // text. When IDFakturyDoKorekty is null, CustomData stays null.
                        CKorektaSprzedazy faktura = KorektaSprzedazy.WczytajKorekte(guid)?.Dokument;
                        if (faktura != null)
                        {
                            return new DocumentModel
                            {
                                Guid = faktura.Guid,
                                Id = faktura.ID,
                                Number = faktura.NrDokumentu,
                                NumberingLineGuid = faktura.GuidLiniiNumeracji,
                                Type = DocumentType.KOR,
                                Date = faktura.DataWystawienia,
                                ContractorName = faktura.NabywcaNazwa,
                                ContractorId = faktura.IDKontrahenta,
                                Value = faktura.WartoscBrutto,
                                PaymentStatus = (int)TemporaryPaymentStatusProvider(faktura),
                                CustomData = faktura.IDFakturyDoKorekty?.ToString()
                            };
                        }
                        return null;
                    }
                case DocumentType.PRO:
                    {
                        CFakturaProforma faktura = FakturaProforma.WczytajFakture(guid)?.Dokument;
                        if (faktura != null)
                        {
                            return new DocumentModel
                            {
                                Guid = faktura.Guid,
                                Id = faktura.ID,
                                Number = faktura.NrDokumentu,
                                NumberingLineGuid = faktura.GuidLiniiNumeracji,
                                Type = DocumentType.PRO,
                                Date = faktura.DataWystawienia,
                                ContractorName = faktura.NabywcaNazwa,
                                ContractorId = faktura.IDKontrahenta,
                                Value = faktura.WartoscBrutto,
                                PaymentStatus = (int)TemporaryPaymentStatusProvider(faktura)
                            };
                        }
                        return null;
                    }
            }

            // Any DocumentType outside FS, ZAL, KON, KOR and PRO falls through the switch and gets
            // null.
            return null;
        }

        /// <summary>
        /// Every caller here passes a document it has already checked for null, so the NoPayment
        /// branch is not reached from this class. The numeric StanZaplaty is cast straight to
        /// PaymentStatus with no range check.
        /// </summary>
        private static PaymentStatus TemporaryPaymentStatusProvider(IDokumentZaplata document)
        {
            if (document != null)
                return (PaymentStatus)document.StanZaplaty;
            else
                return PaymentStatus.NoPayment;
        }
    }
}
