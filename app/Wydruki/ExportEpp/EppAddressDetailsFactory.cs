/*
 * Builds address records for a document export, either from a document's address text or from a
 * subject entity. For a document, it first loads the counterparty from the database by document
 * type code and id. It uses those stored fields only when each one occurs in the address text.
 * Otherwise it splits the text into positional blocks. A missing country becomes "Polska". The
 * only shared state is the static read-only map from document type code to loader.
 */
using System;
using System.Collections.Generic;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using Faktura = DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura;
using FakturaZaliczkowa = DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.FakturaZaliczkowa;
using FakturaKoncowa = DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.FakturaKoncowa;
using Paragon = DatabaseLibraries.DatabaseObjectProvider.Paragony.Paragon;
using System.Linq;
using BaseClasses.Database;

namespace Wydruki.ExportEpp;

public class EppAddressDetailsFactory
{
    //Ten słownik pobiera CKontrahent bezpośrednio z bazy danych na podstawie typu dokumentu i id obiektu
    //Formatowanie bezpośrednio pobranego CKontrahenta jest takie samo jak przy pobieraniu adresu dokumentu 
    private static readonly Dictionary<string, Func<int, CKontrahent>> DocumentTypeToDocumentCKontrahent =
        new()
        {
            {"F", id => Faktura.WczytajFakture(id).Kontrahent},
            {"FZ", id => FakturaZakupu.WczytajFakture(id).Kontrahent}, 
            { "FSKZA", id => KontrahenciHelper.Kontrahent(FakturaZaliczkowa.DajFaktureZaliczkowa(id).IDKontrahenta, false) },
            { "FSKK", id => KontrahenciHelper.Kontrahent(FakturaKoncowa.DajFaktureKoncowa(id).IDKontrahenta, false) },
            { "FSK", id => KontrahenciHelper.Kontrahent(KorektaSprzedazy.WczytajKorekte(id).Dokument.IDKontrahenta, false) },
            { "P", id => KontrahenciHelper.Kontrahent(Paragon.WczytajParagon(id).Dokument.IDKontrahenta, false) },
            { "FZK", id => KontrahenciHelper.Kontrahent(KorektaZakupu.WczytajKorekte(id).Dokument.IDKontrahenta, false) }
        };

    /// <summary>
    /// Prefers the counterparty stored in the database and falls back to positional parsing of
    /// textAddress, returning null when neither gives an address. The type lookup throws
    /// KeyNotFoundException for any DokumentTyp outside the seven mapped codes.
    /// </summary>
    public AddressDetails Create(string textAddress, IDokumentRejestruVAT dokument)
    {
        //Pobiera CKontrahent bezpośrednio z bazy danych na podstawie typu dokumentu i id obiektu
        //Formatowanie bezpośrednio pobranego CKontrahenta jest takie samo jak przy pobieraniu adresu dokumentu
        var findCKontrahent = DocumentTypeToDocumentCKontrahent[dokument.DokumentTyp];
        // Without a document id no database lookup is made, and only the text is parsed.
        var objectFromDb = dokument.DokumentId.HasValue ? findCKontrahent(dokument.DokumentId.Value) : null;

        if (objectFromDb != null)
        {
            // The outer Trim drops the trailing space when the building number is empty, so the
            // value can still be found inside the text.
            var dbUlicaINumer = $"{objectFromDb.Ulica.Trim()} {objectFromDb.DoDrukuNumerBudynkuLokalu.Trim()}"
                .Trim();

            // Each part is tested as a substring, so the order and separators in the text do not
            // matter. Street with number, city and postal code must all be present.
            if (textAddress.Contains(dbUlicaINumer) && textAddress.Contains(objectFromDb.Miejscowosc.Trim()) &&
                textAddress.Contains(objectFromDb.Kod.Trim()))
            {
                // An empty stored country skips the country check and becomes "Polska" in the
                // result.
                if (string.IsNullOrEmpty(objectFromDb.Panstwo) || textAddress.Contains(objectFromDb.Panstwo.Trim()))
                {
                    return new AddressDetails
                    {
                        UlicaINumer = dbUlicaINumer,
                        KodPocztowy = objectFromDb.Kod,
                        Miasto = objectFromDb.Miejscowosc,
                        Panstwo = string.IsNullOrEmpty(objectFromDb.Panstwo) ? "Polska" : objectFromDb.Panstwo
                    };
                }
            }
        }

        var addressBlocks = textAddress.Split('\u00A0').Select(a => a.Trim().Trim('/', ',')).ToArray();

        // At least four blocks are needed, read as street, number, postal code and city. A fifth
        // block is the country, and any blocks after it are ignored. The example above has no
        // fifth block, so its country is "Polska".
        if (addressBlocks.Length > 3)
        {
            var street = addressBlocks[0];
            var number = addressBlocks[1];
            var postalCode = addressBlocks[2];
            var city = addressBlocks[3];
            var country = addressBlocks.Length > 4 ? addressBlocks[4] : null;

            return new AddressDetails
            {
                UlicaINumer = $"{street} {number}",
                KodPocztowy = postalCode,
                Miasto = city,
                Panstwo = country ?? "Polska"
            };
        }

        // With fewer than four blocks the text cannot be mapped to the fields.
        return null;
    }

    /// <summary>
    /// Builds the address straight from the entity's fields, without trimming them or checking them
    /// against any text. An empty country becomes "Polska".
    /// </summary>
    public AddressDetails Create(IPodmiot podmiot)
    {
        var ulicaINumer = $"{podmiot.Ulica} {podmiot.DoDrukuNumerDomuLokalu}";

        return new AddressDetails
        {
            UlicaINumer = ulicaINumer,
            KodPocztowy = podmiot.Kod,
            Miasto = podmiot.Miejscowosc,
            Panstwo = string.IsNullOrEmpty(podmiot.Panstwo) ? "Polska" : podmiot.Panstwo
        };
    }
}
