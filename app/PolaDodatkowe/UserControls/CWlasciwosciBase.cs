using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace PolaDodatkowe.UserControls
{
	/// <summary>
	/// The popup that edits one properties object of the custom-field designer: its editors stand
	/// one under another, OK writes them into the object and Anuluj leaves it as it was. Either
	/// ends the editing.
	/// </summary>
	public abstract class CWlasciwosciBase<TProperties> : XtraUserControl, IPropertiesEditControl<TProperties> where TProperties : class
	{
		private const int MARGIN = 8;
		private int m_Y = MARGIN;

		protected CWlasciwosciBase()
		{
			Width = 260;
		}

		public TProperties Properties { get; set; }

		public bool SaveChanges { get; private set; }

		public event EventHandler<EventArgs> PropertiesEditCompleted;

		public void LoadPropertiesFrom(TProperties properties)
		{
			Properties = properties;
			SaveChanges = false;
			if (properties != null)
				LoadEditors(properties);
		}

		/// <summary>
		/// Shows the values of the properties in the editors.
		/// </summary>
		protected abstract void LoadEditors(TProperties properties);

		/// <summary>
		/// Writes the editors' values into the properties.
		/// </summary>
		protected abstract void SaveEditors(TProperties properties);

		protected CheckEdit AddCheck(string caption)
		{
			return AddEditor(new CheckEdit { Text = caption });
		}

		protected ColorEdit AddColor(string caption)
		{
			AddEditor(new LabelControl { Text = caption });
			return AddEditor(new ColorEdit());
		}

		protected TextEdit AddText(string caption)
		{
			AddEditor(new LabelControl { Text = caption });
			return AddEditor(new TextEdit());
		}

		protected ImageComboBoxEdit AddCombo(string caption)
		{
			AddEditor(new LabelControl { Text = caption });
			return AddEditor(new ImageComboBoxEdit());
		}

		/// <summary>
		/// Puts the OK and Anuluj buttons under the editors; derived controls call it last.
		/// </summary>
		protected void AddButtons()
		{
			var ok = new SimpleButton { Text = "OK", Location = new Point(Width - 2 * (75 + MARGIN), m_Y), Size = new Size(75, 23) };
			var cancel = new SimpleButton { Text = "Anuluj", Location = new Point(Width - 75 - MARGIN, m_Y), Size = new Size(75, 23) };
			ok.Click += (sender, args) =>
			{
				if (Properties != null)
					SaveEditors(Properties);
				SaveChanges = true;
				PropertiesEditCompleted?.Invoke(this, EventArgs.Empty);
			};
			cancel.Click += (sender, args) =>
			{
				SaveChanges = false;
				PropertiesEditCompleted?.Invoke(this, EventArgs.Empty);
			};
			Controls.Add(ok);
			Controls.Add(cancel);
			Height = m_Y + 23 + MARGIN;
			MinimumSize = new Size(Width, Height);
		}

		private TEditor AddEditor<TEditor>(TEditor editor) where TEditor : Control
		{
			editor.Location = new Point(MARGIN, m_Y);
			editor.Width = Width - 2 * MARGIN;
			Controls.Add(editor);
			m_Y += editor.Height + MARGIN / 2;
			return editor;
		}

		/// <summary>
		/// A colour editor's value as a nullable colour: Empty counts as none.
		/// </summary>
		protected static Color? ColorOf(ColorEdit edit)
		{
			return edit.Color.IsEmpty ? (Color?)null : edit.Color;
		}
	}
}
