using System;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;

namespace DialogsMenu
{
    /// <summary>
    /// The exchange-rate window (the editors' "Kursy walut" button and the main menu): one shared
    /// window at a time, listing CurrencyRateHelper's rates of the day.
    /// </summary>
    public class FKursyWalut : FBaseForm
    {
        private static FKursyWalut _okno;

        private readonly DataGridView _kursy = new DataGridView();

        public FKursyWalut()
        {
            Text = "Kursy walut";
            ClientSize = new System.Drawing.Size(420, 360);
            _kursy.Dock = DockStyle.Fill;
            _kursy.ReadOnly = true;
            _kursy.AllowUserToAddRows = false;
            Controls.Add(_kursy);
            _kursy.DataSource = CurrencyRateHelper.DajKursy(DateTime.Today);
        }

        public static void Start()
        {
            if (_okno == null || _okno.IsDisposed)
            {
                _okno = new FKursyWalut();
                _okno.Show();
            }
            _okno.Activate();
        }

        public static void Stop()
        {
            if (_okno != null && !_okno.IsDisposed)
            {
                _okno.Close();
            }
            _okno = null;
        }
    }
}
