// Editor of a calendar appointment (IEdycjaZdarzenia), written for FakturyMain's registration: no file
// of the first commit holds it. It edits the scheduler's appointment; the scheduler's storage saves it.
using System;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Interfaces.Functional;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;

namespace FormMain.Tabs.Kalendarz
{
    public class FCustomAppointment : FExtendedForm, IEdycjaZdarzenia
    {
        private readonly TextEdit temat = new TextEdit();
        private readonly TextEdit miejsce = new TextEdit();
        private readonly DateEdit poczatek = new DateEdit();
        private readonly DateEdit koniec = new DateEdit();
        private readonly CheckEdit calyDzien = new CheckEdit { Text = "Cały dzień" };
        private readonly MemoEdit opis = new MemoEdit { Height = 120 };
        private Func<object> dajKalendarz;
        private Appointment zdarzenie;

        public FCustomAppointment()
        {
            var pola = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            foreach (var (etykieta, kontrolka) in new (string, Control)[] { ("Temat", temat), ("Miejsce", miejsce), ("Początek", poczatek), ("Koniec", koniec), ("", calyDzien), ("Opis", opis) })
            {
                kontrolka.Dock = DockStyle.Fill;
                pola.Controls.Add(new LabelControl { Text = etykieta });
                pola.Controls.Add(kontrolka);
            }
            var przyciski = new PanelControl { Dock = DockStyle.Bottom, Height = 34 };
            FormEditCommon.FEdytorDokumentu<object>.Dodaj(przyciski, "Zapisz", DockStyle.Right, FormSave);
            FormEditCommon.FEdytorDokumentu<object>.Dodaj(przyciski, "Anuluj", DockStyle.Right, FormCancel);
            Controls.Add(pola);
            Controls.Add(przyciski);
            Size = new System.Drawing.Size(500, 360);
            StartPosition = FormStartPosition.CenterParent;
        }

        public void DocumentEdit(Func<object> getSchedulerControl, Func<object> getAppointment)
        {
            dajKalendarz = getSchedulerControl;
            zdarzenie = (Appointment)getAppointment();
            temat.EditValue = zdarzenie.Subject;
            miejsce.EditValue = zdarzenie.Location;
            poczatek.DateTime = zdarzenie.Start;
            koniec.DateTime = zdarzenie.End;
            calyDzien.Checked = zdarzenie.AllDay;
            opis.EditValue = zdarzenie.Description;
        }

        protected override void DocumentSave()
        {
            zdarzenie.Subject = temat.Text;
            zdarzenie.Location = miejsce.Text;
            zdarzenie.Start = poczatek.DateTime;
            zdarzenie.End = koniec.DateTime;
            zdarzenie.AllDay = calyDzien.Checked;
            zdarzenie.Description = opis.Text;
            // A new appointment joins the scheduler's storage, which writes it to its bound list.
            var magazyn = (dajKalendarz() as SchedulerControl)?.DataStorage;
            if (magazyn != null && !magazyn.Appointments.Contains(zdarzenie))
                magazyn.Appointments.Add(zdarzenie);
        }
    }
}
