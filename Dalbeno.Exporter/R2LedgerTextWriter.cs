/*
 * Writes a summary of invoices as text records, sales invoices first and purchase invoices after
 * them. Each invoice becomes one record, built field by field between a starter and a terminator.
 * The text encoding's name comes from a string resource. Both kinds of invoice go through the same
 * method, and a flag only moves the ledger IDs between the invoice fields and the row fields.
 * Validation accepts every summary.
 */
using Dalbeno.Exporter.Attributes;
using Dalbeno.Exporter.DataWriters;
using Dalbeno.Exporter.Models.InvoiceSummary;
using System.IO;

[Format("RESET R2 Księga: Faktury", "txt")]
internal sealed partial class R2LedgerTextWriter : IDataWriter<ZestawienieFaktur>
{
    public void Write(ZestawienieFaktur zestawienieFaktur, Stream outputStream)
    {
        // The StreamWriter is never disposed, so the output stream stays open for the caller. Each
        // record flushes it instead, and nothing is written when both lists are empty.
        var sw = new StreamWriter(outputStream, System.Text.Encoding.GetEncoding(StringResources.LookupString(562310969)));

        foreach (Faktura faktura in zestawienieFaktur.FakturySprzedazy)
            WriteFaktura(sw, faktura, false);

        foreach (Faktura faktura in zestawienieFaktur.FakturyZakupu)
            WriteFaktura(sw, faktura, true);
    }

    private void WriteFaktura(StreamWriter sw, Faktura faktura, bool zakup)
    {
        // Missing IDs are written as 0.
        int idFaktury = faktura.IdFakturyWR2Ksiega ?? 0;
        int idKorekty = faktura.IdFakturyKorektyWR2Ksiega ?? 0;

        WriteRecordStarter(sw);
        WriteField<RodzajWpisuFormatter, RodzajWpisu>(sw, "RodzajWpisu", faktura.RodzajWpisu);
        WriteStringField(sw, "Waluta", faktura.Waluta);
        WriteField(sw, "KursWalutowy", faktura.KursWalutowy);
        WriteField(sw, "KursWalutowyVat", faktura.KursWalutowyVat);
        WriteField(sw, "CzyVatPLN", faktura.CzyVatPLN);
        WriteField(sw, "CzyParagonFiskalny", faktura.CzyParagonFiskalny);
        WriteField(sw, "DataWystawienia", faktura.DataWystawienia);
        WriteField(sw, "DataRozliczeniaVAT", faktura.DataRozliczeniaVat);
        WriteField(sw, "DataSprzedazy", faktura.DataSprzedazy);
        WriteField(sw, "TerminPlatnosci", faktura.TerminPlatnosci);
        WriteField(sw, "NumerFaktury", faktura.NumerFaktury);
        WriteField(sw, "Kontrakt", faktura.Kontrakt);
        // For a sale with ID 12, IDFakturyWR2Ksiega gets 12 and IDWierszaFakturyWR2Ksiega gets 0.
        // For a purchase the same ID lands in IDWierszaFakturyWR2Ksiega and the invoice field gets
        // 0. Correction IDs follow the same split.
        WriteField(sw, "IDFakturyWR2Ksiega", zakup ? 0 : idFaktury);
        WriteField(sw, "IDFakturyKorektyWR2Ksiega", zakup ? 0 : idKorekty);
        WriteField(sw, "IDWierszaFakturyWR2Ksiega", zakup ? idFaktury : 0);
        WriteField(sw, "IDWierszaFakturyKorektyWR2Ksiega", zakup ? idKorekty : 0);
        // NazwaFP repeats the invoice number rather than holding a separate value.
        WriteField(sw, "NazwaFP", faktura.NumerFaktury);
        // The title joins the word Faktura, the invoice number and the issue date as formatted by
        // DateFormatter, separated by spaces.
        WriteField(sw, "Tytul", string.Format("Faktura {0} {1}", faktura.NumerFaktury,
            new DateFormatter().Format(faktura.DataWystawienia)));
        WriteField(sw, "TypDokumentu", StringResources.LookupString(562310865));
        // This overload takes only a name supplied by a string resource and no invoice value.
        WriteField(sw, StringResources.LookupString(562310560));
        WriteField<TypZaliczkiFormatter, TypZaliczki>(sw, "TypZaliczki", faktura.TypZaliczki);
        WriteField(sw, "SkrotNazwyKontrahenta", faktura.SkrotNazwyKontrahenta);
        WriteField(sw, StringResources.LookupString(562310543));
        WriteField(sw, "NazwaKontrahenta", faktura.NazwaKontrahenta);
        WriteField(sw, "UlicaKontrahenta", faktura.UlicaKontrahenta);
        WriteField(sw, "NumerDomuKontrahenta", faktura.NumerDomuKontrahenta);
        WriteField(sw, "NumerLokaluKontrahenta", faktura.NumerLokaluKontrahenta);
        WriteField(sw, "KodPocztowyKontrahenta", faktura.KodPocztowyKontrahenta);
        WriteField(sw, "MiejscowoscKontrahenta", faktura.MiejscowoscKontrahenta);
        WriteField(sw, "PocztaKontrahenta", faktura.PocztaKontrahenta);
        WriteField(sw, "NazwaIAdresKontrahenta", faktura.NazwaIAdresKontrahenta);
        // Line breaks split the contractor fields into groups: main address, VAT-register address,
        // then identifiers and the remaining fields.
        WriteLineBreak(sw);
        WriteField(sw, "NazwaKontrahentaDoRejestruVAT", faktura.NazwaKontrahentaDoRejestruVat);
        WriteField(sw, "UlicaKontrahentaDoRejestruVAT", faktura.UlicaKontrahentaDoRejestruVat);
        WriteField(sw, "NumerDomuKontrahentaDoRejestruVAT", faktura.NumerDomuKontrahentaDoRejestruVat);
        WriteField(sw, "NumerLokaluKontrahentaDoRejestruVAT", faktura.NumerLokaluKontrahentaDoRejestruVat);
        WriteField(sw, "KodPocztowyKontrahentaDoRejestruVAT", faktura.KodPocztowyKontrahentaDoRejestruVat);
        WriteField(sw, "MiejscowoscKontrahentaDoRejestruVAT", faktura.MiejscowoscKontrahentaDoRejestruVat);
        WriteField(sw, "PocztaKontrahentaDoRejestruVAT", faktura.PocztaKontrahentaDoRejestruVat);
        WriteField(sw, "NazwaIAdresKontrahentaDoRejestruVAT", faktura.NazwaIAdresKontrahentaDoRejestruVat);
        WriteLineBreak(sw);
        WriteField(sw, "SkrotNazwyKontrahentaDoRejestruVAT", faktura.SkrotNazwyKontrahentaDoRejestruVat);
        WriteField(sw, "NipKontrahentaDoRejestruVAT", faktura.NipKontrahentaDoRejestruVat);
        WriteField(sw, "UwagiKontrahenta", faktura.UwagiKontrahenta);
        WriteField(sw, "NipKontrahenta", faktura.NipKontrahenta);
        WriteField<KrajFormatter, Kraj>(sw, "KrajKontrahenta", faktura.KrajKontrahenta);
        WriteField(sw, "Zaplacono", faktura.Zaplacono);
        WriteField(sw, "OpisZdarzeniaGospodarczego", faktura.OpisZdarzeniaGospodarczego);


        // Each ledger position and each payment settlement is written as its own repeated field
        // under the same name, in list order, after the scalar fields.
        foreach (PozycjaWKsiedze p in faktura.PozycjeWKsiedze)
            WriteField(sw, "PozycjeWKsiedze", p);
        foreach (var p in faktura.PozycjeWKsiedzeWWalucie)
            WriteField(sw, "PozycjeWKsiedzeWWalucie", p);
        foreach (var r in faktura.RozliczeniaPlatnosci)
            WriteField(sw, "RozliczeniaPlatnosci", r);
        foreach (var r in faktura.RozliczeniaPlatnosciWWalucie)
            WriteField(sw, "RozliczeniaPlatnosciWWalucie", r);

        WriteRecordTerminator(sw);

        // Flushing per invoice pushes the record to the stream. This is required because the
        // writer is never closed.
        sw.Flush();
    }

    public string[] Validate(ZestawienieFaktur zestawienie)
    {
        // No checks are made; the empty array means the summary is accepted.
        return new string[0];
    }
}
