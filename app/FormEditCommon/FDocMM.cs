// Editor of an MM (transfer between warehouses) document, written for FakturyMain's registration (IEdycjaMM): no file of the first commit holds it.
using System;
using System.Collections;
using System.Windows.Forms;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.DokumentMM;

namespace FormEditCommon
{
    public partial class FDocMM : FormEditCommon.FEdytorDokumentu<DokumentMM>, IEdycjaMM
    {
        protected override DokumentMM Wczytaj(int id) => DokumentMM.WczytajDokument(id);
        protected override DokumentMM Nowy() => DokumentMM.UtworzNowy();
        protected override DokumentMM Zapisz(DokumentMM d) => DokumentMM.Zapisz(d);
        protected override object Naglowek(DokumentMM d) => d.Dokument;
        protected override int Id(DokumentMM d) => d.Dokument.Id.Value;
        protected override IList Pozycje(DokumentMM d) => d.Pozycje;

        public static DialogResult EditDocument(int idDokumentu)
        {
            using (var form = new FDocMM())
            {
                form.DocumentEdit(idDokumentu);
                return form.ShowDialog();
            }
        }
    }
}
