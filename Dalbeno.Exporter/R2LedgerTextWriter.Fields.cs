using Dalbeno.Exporter.Models.InvoiceSummary;
using System;
using System.Globalization;
using System.IO;
using System.Linq;

/// <summary>
/// The record and field writers of the R2 ledger text. A record opens with "{" and closes with
/// "}" and a line end; each field is written as Name=Value; and WriteLineBreak ends a group's
/// line. A value made of several parts (exchange rate, notes, ledger rows, settlements) joins
/// them with "|". Amounts have two decimals with a dot, flags are T or N, and an empty optional
/// value is written as nothing.
/// </summary>
internal sealed partial class R2LedgerTextWriter
{
    private void WriteRecordStarter(StreamWriter sw)
    {
        sw.Write('{');
    }

    private void WriteRecordTerminator(StreamWriter sw)
    {
        sw.WriteLine('}');
    }

    private void WriteLineBreak(StreamWriter sw)
    {
        sw.WriteLine();
    }

    /// <summary>
    /// A field this program does not fill: its name with an empty value.
    /// </summary>
    private void WriteField(StreamWriter sw, string name)
    {
        WriteStringField(sw, name, null);
    }

    /// <summary>
    /// Semicolons, bars and line breaks inside a text would split the field, the parts or the
    /// record, so they become a comma, a slash and spaces.
    /// </summary>
    private void WriteStringField(StreamWriter sw, string name, string value)
    {
        sw.Write(name);
        sw.Write('=');
        sw.Write(Tekst(value));
        sw.Write(';');
    }

    private void WriteField(StreamWriter sw, string name, string value)
    {
        WriteStringField(sw, name, value);
    }

    private void WriteField<TFormatter, TValue>(StreamWriter sw, string name, TValue value)
        where TFormatter : IFormatter<TValue>, new()
    {
        WriteStringField(sw, name, new TFormatter().Format(value));
    }

    private void WriteField(StreamWriter sw, string name, int value)
    {
        WriteStringField(sw, name, value.ToString(CultureInfo.InvariantCulture));
    }

    private void WriteField(StreamWriter sw, string name, decimal value)
    {
        WriteStringField(sw, name, Kwota(value));
    }

    private void WriteField(StreamWriter sw, string name, bool? value)
    {
        WriteStringField(sw, name, value == null ? null : value.Value ? "T" : "N");
    }

    private void WriteField(StreamWriter sw, string name, DateTime value)
    {
        WriteStringField(sw, name, new DateFormatter().Format(value));
    }

    private void WriteField(StreamWriter sw, string name, DateTime? value)
    {
        WriteStringField(sw, name, value == null ? null : new DateFormatter().Format(value.Value));
    }

    /// <summary>
    /// Rate, table date and table number; an invoice in PLN has no rate and writes an empty value.
    /// </summary>
    private void WriteField(StreamWriter sw, string name, KursWalutowy kurs)
    {
        if (kurs == null)
            WriteStringField(sw, name, null);
        else
            WriteParts(sw, name, new KursFormatter().Format(kurs.Kurs),
                new DateFormatter().Format(kurs.DataTabeliKursowej), kurs.NumerTabeliKursowej);
    }

    private void WriteField(StreamWriter sw, string name, UwagiKontrahenta uwagi)
    {
        if (uwagi == null)
            WriteStringField(sw, name, null);
        else
            WriteParts(sw, name, uwagi.Linia1, uwagi.Linia2, uwagi.Linia3);
    }

    private void WriteField(StreamWriter sw, string name, PozycjaWKsiedze p)
    {
        WriteParts(sw, name, new KolumnaWKsiedzeLubEwidencjiFormatter().Format(p.Kolumna), Kwota(p.KwotaNetto),
            new StawkaVatFormatter().Format(p.StawkaVat), Kwota(p.KwotaVat), Kwota(p.KwotaBrutto),
            p.CelZakupu == null ? null : new CelZakupuFormatter().Format(p.CelZakupu.Value));
    }

    private void WriteField(StreamWriter sw, string name, PozycjaWKsiedzeWWalucie p)
    {
        WriteParts(sw, name, Kwota(p.KwotaNettoWWalucie), Kwota(p.KwotaBruttoWWalucie));
    }

    private void WriteField(StreamWriter sw, string name, RozliczeniePlatnosci r)
    {
        var forma = new FormaPlatnosciFormatter();
        WriteParts(sw, name, Kwota(r.KwotaDoZaplaty), new DateFormatter().Format(r.TerminPlatnosci),
            forma.Format(r.FormaPlatnosci), Kwota(r.KwotaDokonanejWplaty), new DateFormatter().Format(r.DataWplaty),
            r.NrKPlubKW, r.KodWaluty, r.IdPlatnosciWR2Faktury, r.IdPlatnosciZKtoraSkompensowanoPlatnoscWR2Faktury,
            r.OryginalnaFormaPlatnosciPrzedKompensata == null ? null : forma.Format(r.OryginalnaFormaPlatnosciPrzedKompensata.Value));
    }

    private void WriteField(StreamWriter sw, string name, RozliczeniePlatnosciWWalucie r)
    {
        WriteParts(sw, name, Kwota(r.KwotaDoZaplatyWWalucie), Kwota(r.KwotaDokonanejWplatyWWalucie),
            new KursFormatter().Format(r.KursWplaty));
    }

    private void WriteParts(StreamWriter sw, string name, params string[] parts)
    {
        sw.Write(name);
        sw.Write('=');
        sw.Write(string.Join("|", parts.Select(Tekst)));
        sw.Write(';');
    }

    private static string Tekst(string value)
    {
        return value == null ? string.Empty
            : value.Replace(';', ',').Replace('|', '/').Replace('\r', ' ').Replace('\n', ' ');
    }

    private static string Kwota(decimal value)
    {
        return value.ToString("F2", CultureInfo.InvariantCulture);
    }
}
