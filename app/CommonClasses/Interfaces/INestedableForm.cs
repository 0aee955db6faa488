/*
 * Exposes a hosted form with its Guid, text and image index, plus refresh and settings load and
 * save.
 */
using System;
using System.Windows.Forms;

namespace CommonClasses.Interfaces
{
    public interface INestedableForm
    {
        Form Form { get; }

        Guid Guid { get; }

        string Text { get; }

        int ImageIndex { get; }

        void RefreshData(object parameters = null);

        void LoadSettings();

        void SaveSettings();
    }
}
