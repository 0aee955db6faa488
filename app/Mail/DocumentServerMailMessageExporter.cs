/*
 * Turns an HTML mail body into a plain-text body plus an HTML alternate view whose images travel
 * as linked resources. The constructor loads the HTML into a rich-text document server, and Export
 * renders it back out. The exporter passes itself as the URI provider, so each image met during
 * HTML rendering calls CreateImageUri, which stores the bytes and returns a cid: reference. The
 * stored images are attached to the view once rendering ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Text;
using DevExpress.Office.Services;
using DevExpress.Office.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Export;

namespace Mail
{
    public class DocumentServerMailMessageExporter: IUriProvider
    {
        /// <summary>
        /// Filled by CreateImageUri while HTML is rendered and read afterwards; it stays null until
        /// Export creates it.
        /// </summary>
        private List<AttachementInfo> attachments;

        private readonly RichEditDocumentServer _server;
        private readonly MailMessage _message;

        public DocumentServerMailMessageExporter(MailMessage message)
        {
            _server = new RichEditDocumentServer();
            _server.HtmlText = message.Body;
            _message = message;
        }

        private void BeforeExport_(object sender, BeforeExportEventArgs e)
        {
            // Makes the HTML output UTF-8, matching the encoding given to the alternate view.
            if (e.Options is HtmlDocumentExporterOptions htmlOptions)
                htmlOptions.Encoding = Encoding.UTF8;
        }

        public virtual void Export()
        {
            attachments = new List<AttachementInfo>();
            CreateAlternateView(_message);
        }

        protected internal virtual void CreateAlternateView(MailMessage message)
        {
            _server.BeforeExport += BeforeExport_;

            SubDocument doc = _server.Document;
            // The message body becomes the plain-text rendering, while the HTML lives only in the
            // alternate view.
            _message.Body = doc.GetText(doc.Range);
            _message.IsBodyHtml = false;

            AlternateView htmlView = AlternateView.CreateAlternateViewFromString(doc.GetHtmlText(doc.Range, this), Encoding.UTF8, "text/html");

            _server.BeforeExport -= BeforeExport_;

            // GetHtmlText above must run first, since it is what fills the attachment list read
            // here.
            for (int i = attachments.Count, j = 0; j < i; j++)
            {
                AttachementInfo info = attachments[j];
                LinkedResource res = new LinkedResource(info.Stream, info.MimeType);
                res.ContentId = info.ContentId;
                htmlView.LinkedResources.Add(res);
            }
            _message.AlternateViews.Add(htmlView);
        }
        OfficeImageFormat ConvertToSupportedFormat(OfficeImageFormat format)
        {
            // Exif and in-memory bitmap images are re-encoded as JPEG; other formats pass through.
            if (format == OfficeImageFormat.Exif || format == OfficeImageFormat.MemoryBmp)
                return OfficeImageFormat.Jpeg;
            return format;
        }

        public string CreateCssUri(string rootUri, string styleText, string relativeUri)
        {
            // Style sheets get an empty URI, so no linked resource is made for CSS.
            return String.Empty;
        }

        public string CreateImageUri(string rootUri, OfficeImage image, string relativeUri)
        {
            // The N format gives 32 hex digits without hyphens, used both as the content ID and in
            // the returned cid: link.
            string guid = Guid.NewGuid().ToString("N");
            OfficeImageFormat format = ConvertToSupportedFormat(image.RawFormat);
            MemoryStream stream = new MemoryStream( image.GetImageBytes(format));
            string contentType = OfficeImage.GetContentType(format);

            AttachementInfo attachment = new AttachementInfo(stream, contentType, guid);
            attachments.Add(attachment);

            return "cid:" + guid;
        }

    }
}
