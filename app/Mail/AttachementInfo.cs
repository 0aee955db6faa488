using System.IO;

namespace Mail
{
    /// <summary>
    /// An image of the HTML body, embedded as a linked resource under its Content-ID.
    /// </summary>
    public class AttachementInfo
    {
        public AttachementInfo(Stream stream, string mimeType, string contentId)
        {
            Stream = stream;
            MimeType = mimeType;
            ContentId = contentId;
        }

        public Stream Stream { get; }
        public string MimeType { get; }
        public string ContentId { get; }
    }
}
