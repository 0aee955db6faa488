/*
 * Shows the main form's wait form when constructed and closes it on Dispose, so a using block
 * keeps the wait form up for exactly that block, even when the block throws.
 */
using System;
using DevExpress.Utils.WaitForm;

namespace CommonClasses
{
    public class PrintingWaitForm : IDisposable
    {
        public PrintingWaitForm()
        {
            MainFormHolder.MainFormInterface.ShowWaitForm();
        }
        
        /// <inheritdoc />
        public void Dispose()
        {
            MainFormHolder.MainFormInterface.CloseWaitForm();
        }
    }
}
