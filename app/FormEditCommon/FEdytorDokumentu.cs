// Shared body of the small editors written for the documents that FakturyMain registers and no file of
// the first commit holds (FDocKP, FEdycjaFakturySprzedazy ...): the document's header fields in a
// property grid, its positions in a grid, loaded and saved through the document's own class in 039.
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Interfaces.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace FormEditCommon
{
    public abstract class FEdytorDokumentu<T> : FExtendedForm where T : class
    {
        private readonly PropertyGrid naglowek = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
        private readonly GridControl pozycje = new GridControl { Dock = DockStyle.Fill };

        protected T Dokument { get; private set; }

        protected FEdytorDokumentu()
        {
            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(naglowek);
            split.Panel2.Controls.Add(pozycje);
            var przyciski = new PanelControl { Dock = DockStyle.Bottom, Height = 34 };
            Dodaj(przyciski, "Zapisz", DockStyle.Right, FormSave);
            Dodaj(przyciski, "Anuluj", DockStyle.Right, FormCancel);
            Dodaj(przyciski, "Dodaj pozycję", DockStyle.Left, DodajPozycje);
            Dodaj(przyciski, "Usuń pozycję", DockStyle.Left, UsunPozycje);
            Controls.Add(split);
            Controls.Add(przyciski);
            Size = new Size(900, 650);
            StartPosition = FormStartPosition.CenterParent;
        }

        internal static void Dodaj(Control panel, string tekst, DockStyle dock, Action akcja)
        {
            var przycisk = new SimpleButton { Text = tekst, Dock = dock, Width = 110 };
            przycisk.Click += (s, e) => akcja();
            panel.Controls.Add(przycisk);
        }

        /// <summary>The document of the given id, read by its class in 039.</summary>
        protected abstract T Wczytaj(int id);

        /// <summary>A new, empty document.</summary>
        protected abstract T Nowy();

        /// <summary>Saves through the document's class; returns the saved document.</summary>
        protected abstract T Zapisz(T dokument);

        /// <summary>The header whose fields the form shows.</summary>
        protected abstract object Naglowek(T dokument);

        /// <summary>The id of the saved document, handed to the caller's callback.</summary>
        protected abstract int Id(T dokument);

        protected virtual IList Pozycje(T dokument) => null;

        protected override void OnDocumentEdit(int documentId) => Pokaz(Wczytaj(documentId));

        protected override void OnDocumentNew() => Pokaz(Nowy());

        protected override IAuditableDocument GetAuditableDocument() => Dokument as IAuditableDocument;

        protected override void DocumentSave()
        {
            Dokument = Zapisz(Dokument);
            DocumentID = Id(Dokument);
        }

        /// <summary>Opens the document of the given id as a new one: saving writes a copy.</summary>
        protected void Kopiuj(int id, Action<T> jakoNowy)
        {
            DocumentNew();
            var dokument = Wczytaj(id);
            jakoNowy(dokument);
            Pokaz(dokument);
        }

        /// <summary>
        /// Starts a new document from another one: the contractor and company of its header, and its
        /// positions, whose fields of the same name and type are taken over (all but the keys).
        /// </summary>
        protected void NowyZDokumentu(object naglowekZrodla, IEnumerable pozycjeZrodla)
        {
            DocumentNew();
            object naglowek = Naglowek(Dokument);
            foreach (var pole in naglowekZrodla.GetType().GetProperties())
                if (pole.Name == "IDKontrahenta" || pole.Name == "IDPodmiotu" || pole.Name.StartsWith("Nabywca") || pole.Name.StartsWith("Odbiorca"))
                    Przepisz(pole, naglowekZrodla, naglowek);
            var lista = Pozycje(Dokument);
            var typ = lista?.GetType().IsGenericType == true ? lista.GetType().GetGenericArguments()[0] : null;
            if (typ != null && typ.GetConstructor(Type.EmptyTypes) != null)
                foreach (var zrodlo in pozycjeZrodla)
                {
                    var pozycja = Activator.CreateInstance(typ);
                    PrzepiszPola(zrodlo, pozycja);
                    lista.Add(pozycja);
                }
            Pokaz(Dokument);
        }

        /// <summary>Takes over the fields of the same name and type, all but the keys (ID, Id, Guid).</summary>
        protected static void PrzepiszPola(object zrodlo, object cel)
        {
            foreach (var pole in zrodlo.GetType().GetProperties())
                if (pole.Name != "ID" && pole.Name != "Id" && pole.Name != "Guid")
                    Przepisz(pole, zrodlo, cel);
        }

        private static void Przepisz(PropertyInfo pole, object zrodlo, object cel)
        {
            var docelowe = cel.GetType().GetProperty(pole.Name, pole.PropertyType);
            if (docelowe != null && docelowe.CanWrite && pole.CanRead && pole.GetIndexParameters().Length == 0)
                docelowe.SetValue(cel, pole.GetValue(zrodlo));
        }

        protected void Pokaz(T dokument)
        {
            Dokument = dokument;
            naglowek.SelectedObject = Naglowek(dokument);
            pozycje.DataSource = Pozycje(dokument);
        }

        private void DodajPozycje()
        {
            var lista = Pozycje(Dokument);
            var typ = lista?.GetType().IsGenericType == true ? lista.GetType().GetGenericArguments()[0] : null;
            if (typ == null || typ.GetConstructor(Type.EmptyTypes) == null) return;
            lista.Add(Activator.CreateInstance(typ));
            pozycje.RefreshDataSource();
        }

        private void UsunPozycje()
        {
            var lista = Pozycje(Dokument);
            int wiersz = pozycje.MainView is DevExpress.XtraGrid.Views.Grid.GridView widok ? widok.FocusedRowHandle : -1;
            if (lista == null || wiersz < 0 || wiersz >= lista.Count) return;
            lista.RemoveAt(wiersz);
            pozycje.RefreshDataSource();
        }
    }
}
