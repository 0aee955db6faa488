/*
 * A control that edits a reference-type properties object. It loads from another instance, exposes
 * its minimum size, reports whether to save changes, and raises PropertiesEditCompleted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace PolaDodatkowe.UserControls
{
	public interface IPropertiesEditControl<TProperties> where TProperties : class
	{
		TProperties Properties { get; set; }

		Size MinimumSize { get; }

		void LoadPropertiesFrom(TProperties properties);

		bool SaveChanges { get; }

		event EventHandler<EventArgs> PropertiesEditCompleted;
	}
}
