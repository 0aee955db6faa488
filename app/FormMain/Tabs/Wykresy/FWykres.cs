using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DocumentManager;
using DocumentManager.Interfaces;
using FormMain.TabManager;

namespace FormMain.Tabs.Wykresy
{
    /// <summary>
    /// The charts module: the list of charts (every IChartDrawer of this program), the date range of
    /// the statistics filter and the chosen chart drawn on one ChartControl. The chart says through
    /// IFilterVisibility which filter parts it reads, and through IStatisticProvider its order totals.
    /// </summary>
    [NestedableFormDescription("5B8E2C61-3A0F-4D7B-9E14-2F6A1C9D0B31", "Wykresy", "#FF6A5ACD", DocumentTextAlignment.Default, false, false, false)]
    public class FWykres : BaseNestedableForm, INestedableDocument, IChartCanvasProvider
    {
        private readonly CBDStatystyka bdStatystyka = new CBDStatystyka();
        private readonly CFiltrStatystyki filtr = new CFiltrStatystyki();
        private readonly ChartControl chartControl = new ChartControl();
        private readonly ListBox listaWykresow = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly Panel panelFiltra = new Panel { Dock = DockStyle.Top, Height = 96 };
        private readonly DateEdit dataOd = new DateEdit { Left = 40, Top = 8, Width = 160 };
        private readonly DateEdit dataDo = new DateEdit { Left = 40, Top = 36, Width = 160 };
        private readonly LabelControl statystyka = new LabelControl { Dock = DockStyle.Bottom, AutoSize = false, Height = 72 };
        private readonly List<IChartDrawer> wykresy;
        private IChartDrawer biezacy;
        private bool wasActivated;

        public FWykres()
        {
            Text = "Wykresy";
            wykresy = typeof(FWykres).Assembly.GetTypes()
                .Where(t => typeof(IChartDrawer).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(new[] { typeof(IChartCanvasProvider) }) != null)
                .Select(t => (IChartDrawer)Activator.CreateInstance(t, new object[] { this }))
                .OrderBy(w => w.ChartName)
                .ToList();

            var dzis = DateTime.Today;
            dataOd.DateTime = new DateTime(dzis.Year, 1, 1);
            dataDo.DateTime = dzis;
            panelFiltra.Controls.Add(new LabelControl { Text = "Od:", Left = 8, Top = 11 });
            panelFiltra.Controls.Add(new LabelControl { Text = "Do:", Left = 8, Top = 39 });
            panelFiltra.Controls.Add(dataOd);
            panelFiltra.Controls.Add(dataDo);
            var przyciskOdswiez = new SimpleButton { Text = "Odśwież", Left = 8, Top = 64, Width = 92 };
            var przyciskEksport = new SimpleButton { Text = "Eksportuj", Left = 108, Top = 64, Width = 92 };
            przyciskOdswiez.Click += (s, e) => RysujWykres();
            przyciskEksport.Click += (s, e) => Eksportuj();
            panelFiltra.Controls.Add(przyciskOdswiez);
            panelFiltra.Controls.Add(przyciskEksport);

            var panelLewy = new Panel { Dock = DockStyle.Left, Width = 220 };
            panelLewy.Controls.Add(listaWykresow);
            panelLewy.Controls.Add(statystyka);
            panelLewy.Controls.Add(panelFiltra);
            listaWykresow.DisplayMember = nameof(IChartDrawer.ChartName);
            listaWykresow.DataSource = wykresy;
            listaWykresow.SelectedIndexChanged += (s, e) => WybierzWykres(listaWykresow.SelectedItem as IChartDrawer);

            var panelWykresu = new Panel { Dock = DockStyle.Fill };
            panelWykresu.Controls.Add(chartControl);
            Controls.Add(panelWykresu);
            Controls.Add(panelLewy);
        }

        #region IChartCanvasProvider

        public CBDStatystyka BDStatystyka => bdStatystyka;

        public ChartControl ChartControl => chartControl;

        public CFiltrStatystyki Filtr => filtr;

        #endregion

        /// <summary>
        /// The previous chart is unloaded, the new one loaded; its filter parts are shown or hidden,
        /// then it is drawn.
        /// </summary>
        private void WybierzWykres(IChartDrawer wykres)
        {
            if (wykres == null || wykres == biezacy)
                return;
            biezacy?.Unload();
            biezacy = wykres;
            biezacy.Load();

            var widocznosc = new FilterVisibility();
            (biezacy as IFilterVisibility)?.AskForVisibility(widocznosc);
            panelFiltra.Visible = widocznosc.DatyWidoczne;
            statystyka.Visible = widocznosc.StatystykaWidoczna;
            RysujWykres();
        }

        private void RysujWykres()
        {
            if (biezacy == null)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                filtr.Zeruj();
                if (panelFiltra.Visible)
                {
                    filtr.StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Aktywny;
                    filtr.DataPoczatek = dataOd.DateTime.Date;
                    filtr.DataKoniec = dataDo.DateTime.Date;
                }
                biezacy.GetChartData(filtr);
                biezacy.DrawChart();
                PokazStatystyke(biezacy as IStatisticProvider);
            }
            catch (Exception e)
            {
                ErrorHelper.HandleException(e);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void PokazStatystyke(IStatisticProvider s)
        {
            statystyka.Text = s == null ? string.Empty : string.Format(
                "Liczba zleceń: {0}\r\nWartość zleceń: {1:N2}\r\nŚrednia liczba zleceń: {2:N2}\r\nŚrednia wartość zleceń: {3:N2}",
                s.LiczbaZlecen, s.WartoscZlecen, s.LiczbaZlecenSrednia, s.WartoscZlecenSrednia);
        }

        private void Eksportuj()
        {
            if (biezacy == null)
                return;
            using (var dialog = new SaveFileDialog { DefaultExt = "xlsx", Filter = "Pliki Excela (*.xlsx)|*.xlsx", FileName = biezacy.ChartName + ".xlsx" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    using (var plik = File.Create(dialog.FileName))
                        biezacy.ExportToXLSX(plik);
                }
                catch (Exception e)
                {
                    ErrorHelper.HandleException(e);
                }
            }
        }

        #region INestedableDocument

        public void DocumentInitialized() { }

        /// <summary>
        /// The first chart is drawn on the first activation.
        /// </summary>
        public void DocumentActivated()
        {
            if (wasActivated)
                return;
            wasActivated = true;
            WybierzWykres(listaWykresow.SelectedItem as IChartDrawer);
        }

        public void DocumentDeactivated() { }

        public void DocumentClosing(DocumentClosingEventArgs args) { }

        public void DocumentClosed()
        {
            biezacy?.Unload();
        }

        #endregion
    }
}
