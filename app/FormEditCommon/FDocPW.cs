// Editor of a PW (internal receipt) document, written for FakturyMain's registration (IEdycjaPW): no file of the first commit holds it.
using System;
using System.Collections;
using System.Windows.Forms;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;

namespace FormEditCommon
{
    public partial class FDocPW : FormEditCommon.FEdytorDokumentu<DokumentPW>, IEdycjaPW
    {
        protected override DokumentPW Wczytaj(int id) => DokumentPW.WczytajDokument(id);
        protected override DokumentPW Nowy() => DokumentPW.UtworzNowy();
        protected override DokumentPW Zapisz(DokumentPW d) => DokumentPW.Zapisz(d);
        protected override object Naglowek(DokumentPW d) => d.Dokument;
        protected override int Id(DokumentPW d) => d.Dokument.Id.Value;
        protected override IList Pozycje(DokumentPW d) => d.Pozycje;

        public static DialogResult EditDocument(int idDokumentu)
        {
            using (var form = new FDocPW())
            {
                form.DocumentEdit(idDokumentu);
                return form.ShowDialog();
            }
        }

        /// <summary>Opens a copy of the PW as a new document of today, with its own number and Guids.</summary>
        public void Kopiuj(int idPW) => Kopiuj(idPW, d =>
        {
            d.Dokument.Id = null;
            d.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
            d.Dokument.Data = DateTime.Today;
            d.Dokument.NumerWlasny = string.Empty;
            foreach (var pozycja in d.Pozycje) pozycja.Guid = GlobalHelper.GetNewGuidAsString();
        });
    }
}
