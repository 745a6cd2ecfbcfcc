// Stand-in for WSE 2.0's Microsoft.Web.Services2.Attachments (Attachment, AttachmentCollection):
// only the members the PRC client calls.
using System.Collections.ObjectModel;
using System.IO;

namespace Microsoft.Web.Services2.Attachments
{
    public abstract class Attachment
    {
        public string Id { get; internal set; }

        public string ContentType { get; internal set; }

        public Stream Stream { get; internal set; }
    }

    public class AttachmentCollection : Collection<Attachment>
    {
    }
}
