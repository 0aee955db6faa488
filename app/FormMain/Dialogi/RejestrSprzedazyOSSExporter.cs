/*
 * Form that displays a Workbook built by the caller in the spreadsheet control set up by the
 * designer part. Open copies the workbook across by saving it as XLSX into memory and loading that
 * stream.
 */
using BaseClasses;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Import;
using System.IO;

namespace FormMain.Dialogi
{
    public partial class RejestrSprzedazyOSSExporter : System.Windows.Forms.Form
    {

        public RejestrSprzedazyOSSExporter()
        {
            InitializeComponent();
        }

        public void Open(Workbook workbook)
        {
            using (var m = new MemoryStream())
            {
                workbook.SaveDocument(m, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                // The stream must be rewound after saving, or LoadDocument would start reading at
                // its end.
                m.Position = 0;
                spreadsheetControl1.LoadDocument(m, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
            }
        }

    }
}
