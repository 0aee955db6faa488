// Editor of a reminder linked to a document (IEdycjaSchedulerEvent), written for FakturyMain's
// registration: no file of the first commit holds it. It edits the CSchedulerEvent handed in; saving
// goes through 039's SchedulerEvent (FEdycjaSchedulerEvent.Zapisz.cs).
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Interfaces.Functional;
using DevExpress.XtraEditors;

namespace FormMain.Tabs.Kalendarz
{
    public partial class FEdycjaSchedulerEvent : FExtendedForm, IEdycjaSchedulerEvent
    {
        private readonly PropertyGrid pola = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
        private CSchedulerEvent zdarzenie;

        public FEdycjaSchedulerEvent()
        {
            var przyciski = new PanelControl { Dock = DockStyle.Bottom, Height = 34 };
            FormEditCommon.FEdytorDokumentu<object>.Dodaj(przyciski, "Zapisz", DockStyle.Right, FormSave);
            FormEditCommon.FEdytorDokumentu<object>.Dodaj(przyciski, "Anuluj", DockStyle.Right, FormCancel);
            Controls.Add(pola);
            Controls.Add(przyciski);
            Size = new System.Drawing.Size(500, 500);
            StartPosition = FormStartPosition.CenterParent;
        }

        public void DocumentEdit(object schedulerEvent)
        {
            zdarzenie = (CSchedulerEvent)schedulerEvent;
            DocumentID = zdarzenie.ID;
            pola.SelectedObject = zdarzenie;
        }

        protected override void DocumentSave()
        {
            Zapisz();
            DocumentID = zdarzenie.ID;
        }

        partial void Zapisz();
    }
}
