/*
 * Supplies the value of one report calculated field when DevExpress raises its GetValue event.
 * HandleGetValue takes the current item of the report's BindingSource as the model and the event
 * row as an optional id, asks the injected value provider for the raw value, and then shapes it by
 * the kind of control info given at construction. Editor values are bracketed for the listed
 * editor types, image bytes become a Bitmap, and references, resources, emails and file links pass
 * through unchanged. Any other control info kind throws NotSupportedException.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using System;
using System.Windows.Forms;
using Wydruki.Projektowanie.Modele;
using CommonClasses.PolaDodatkowe.Definitions;
using System.IO;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Wydruki.PolaDodatkowe
{
    public class GetValueHandler
    {
        readonly IControlInfo controlInfo;
        readonly ICustomFieldValueProvider valueProvider;

        public GetValueHandler(IControlInfo controlInfo, ICustomFieldValueProvider valueProvider)
        {
            this.controlInfo = controlInfo;
            this.valueProvider = valueProvider;
        }

        public void HandleGetValue(object sender, GetValueEventArgs args)
        {
            var model = GetBindingSource(args);

            // The as-cast yields null when the row is not a boxed int, so the provider then gets
            // no id rather than an exception.
            int? towarId = args.Row as int?;
            object value = valueProvider.GetValue(model, towarId);

            args.Value = ConvertValue(value);
        }

        static BaseDataModel GetBindingSource(GetValueEventArgs args)
        {
            if (!(args.Report.DataSource is BindingSource bindingSource))
                throw new NotSupportedException($"Unknown DataSource: {args.Report.DataSource.GetType()}, expected: {typeof(BindingSource)}");

            // Gives null when the current item is not a BaseDataModel, and that null reaches the
            // provider as the model.
            return bindingSource.Current as BaseDataModel;
        }

        object ConvertValue(object value)
        {
            if (controlInfo is EditorInfo editorInfo)
            {
                return GetValueHandler.ConvertEditorValue(editorInfo.EditorType, value);
            }
            if (controlInfo is ReferenceInfo)
            {
                return value;
            }
            if (controlInfo is ResourceInfo)
            {
                return value;
            }
            if (controlInfo is EmailInfo)
            {
                return value;
            }
            if (controlInfo is FileLinkInfo)
            {
                return value;
            }
            if (controlInfo is ImageInfo)
            {
                if (value == null)
                {
                    return null;
                }
                // The stream is disposed on return; the image is loaded from it and copied first. A value
                // that is not a byte array throws InvalidCastException.
                using (var mStream = new MemoryStream((byte[])value))
                using (var image = Image.FromStream(mStream))
                {
                    return new Bitmap(image);
                }
            }
            throw new NotSupportedException($"Unknown type of {nameof(controlInfo)}: {controlInfo.GetType()}");
        }

        /// <summary>
        /// Wraps values of the five listed editor types in square brackets by string interpolation;
        /// for example true becomes "[True]" and null becomes "[]". Any other editor type returns
        /// the value unchanged.
        /// </summary>
        static object ConvertEditorValue(EditorType type, object value)
        {
            if (type == EditorType.CheckEditor)
            {
                return $"[{value}]";
            }
            if (type == EditorType.DateEditor)
            {
                return $"[{value}]";
            }
            if (type == EditorType.NotesEditor)
            {
                return $"[{value}]";
            }
            if (type == EditorType.TextEditor)
            {
                return $"[{value}]";
            }
            if (type == EditorType.TimeEditor)
            {
                return $"[{value}]";
            }
            return value;
        }
    }
}
