// Stand-in for Microsoft Word's automation server (Microsoft Office is a host program that isn't
// here; see README): the members FileReAID calls, working on .docx files through
// DocumentFormat.OpenXml.
using System.Linq;
using System.Runtime.InteropServices;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.Office.Core;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public enum WdAlertLevel { wdAlertsNone = 0 }

    public enum WdReplace { wdReplaceAll = 2 }

    public enum WdSaveOptions { wdDoNotSaveChanges = 0, wdSaveChanges = -1 }

    public interface _Application
    {
        void Quit(WdSaveOptions SaveChanges);
    }

    [ProgId("Word.Application")]
    public class Application : _Application
    {
        public bool Visible { get; set; }
        public WdAlertLevel DisplayAlerts { get; set; }
        public Documents Documents { get; } = new Documents();

        // No process stands behind the stand-in: there is nothing to end.
        public void Quit(WdSaveOptions SaveChanges) { }
    }

    // WPS Office's writer, asked for in WPS mode, answers the same calls.
    [ProgId("KWPS.Application")]
    public class WpsApplication : Application { }

    public class Documents
    {
        /// <summary>
        /// Visible is ignored here; Word uses it to show or hide the opened document.
        /// </summary>
        public Document Open(string FileName, bool ReadOnly = false, bool Visible = true)
        {
            return new Document(WordprocessingDocument.Open(OpenXmlText.Check(FileName), !ReadOnly, OpenXmlText.Settings));
        }
    }

    public interface _Document
    {
        void Close(WdSaveOptions SaveChanges);
    }

    public class Document : _Document
    {
        private readonly WordprocessingDocument package;

        internal Document(WordprocessingDocument package)
        {
            this.package = package;
        }

        public Range Content => new Range(package.MainDocumentPart.Document.Body);

        public void Close(WdSaveOptions SaveChanges)
        {
            if (SaveChanges == WdSaveOptions.wdSaveChanges)
                package.Save();
            package.Dispose();
        }
    }

    public class Range
    {
        private readonly W.Body body;

        internal Range(W.Body body)
        {
            this.body = body;
        }

        public Find Find => new Find(body);
    }

    public class Replacement
    {
        public string Text { get; set; }

        public void ClearFormatting() { }
    }

    public class Find
    {
        private readonly W.Body body;

        internal Find(W.Body body)
        {
            this.body = body;
        }

        public string Text { get; set; }
        public Replacement Replacement { get; } = new Replacement();
        public bool MatchCase { get; set; }
        public bool MatchWholeWord { get; set; }

        public void ClearFormatting() { }

        /// <summary>
        /// The Replace argument is ignored, so every match is always replaced, whereas Word's
        /// wdReplaceOne would change only the first.
        /// </summary>
        public bool Execute(WdReplace Replace)
        {
            return OpenXmlText.Replace(body.Descendants<W.Paragraph>().Select(p => p.Descendants<W.Text>()), Text, Replacement.Text, MatchCase, MatchWholeWord);
        }
    }
}
