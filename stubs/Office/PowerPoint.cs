// Stand-in for Microsoft PowerPoint's automation server (Microsoft Office is a host program that
// isn't here; see README): the members FileReAID calls, working on .pptx files through
// DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.Office.Core;
using A = DocumentFormat.OpenXml.Drawing;
using P = DocumentFormat.OpenXml.Presentation;

namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpAlertLevel { ppAlertsNone = 1 }

    [ProgId("PowerPoint.Application")]
    public class Application
    {
        public PpAlertLevel DisplayAlerts { get; set; }
        public Presentations Presentations { get; } = new Presentations();

        // No process stands behind the stand-in: there is nothing to end.
        public void Quit() { }
    }

    public class Presentations
    {
        public Presentation Open(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow)
        {
            return new Presentation(PresentationDocument.Open(OpenXmlText.Check(FileName), ReadOnly != MsoTriState.msoTrue, OpenXmlText.Settings));
        }
    }

    public class Presentation
    {
        private readonly PresentationDocument package;

        internal Presentation(PresentationDocument package)
        {
            this.package = package;
        }

        public IEnumerable<Slide> Slides
        {
            get
            {
                var part = package.PresentationPart;
                return part.Presentation.SlideIdList.Elements<P.SlideId>().Select(id => new Slide((SlidePart)part.GetPartById(id.RelationshipId))).ToList();
            }
        }

        public void Save()
        {
            package.Save();
        }

        public void Close()
        {
            package.Dispose();
        }
    }

    public class Slide
    {
        private readonly SlidePart part;

        internal Slide(SlidePart part)
        {
            this.part = part;
        }

        public IEnumerable<Shape> Shapes => part.Slide.Descendants<P.Shape>().Select(s => new Shape(s)).ToList();
    }

    public class Shape
    {
        private readonly P.Shape shape;

        internal Shape(P.Shape shape)
        {
            this.shape = shape;
        }

        public MsoTriState HasTextFrame => shape.TextBody != null ? MsoTriState.msoTrue : MsoTriState.msoFalse;

        public TextFrame TextFrame => new TextFrame(shape.TextBody);
    }

    public class TextFrame
    {
        private readonly P.TextBody body;

        internal TextFrame(P.TextBody body)
        {
            this.body = body;
        }

        public TextRange TextRange => new TextRange(body);
    }

    public class TextRange
    {
        private readonly P.TextBody body;

        internal TextRange(P.TextBody body)
        {
            this.body = body;
        }

        // The range's first character (1-based, in the frame's text) and its length.
        public int Start { get; private set; }
        public int Length { get; private set; }

        // As in PowerPoint, replaces only the first match that begins after the After'th character
        // of the frame's text (its paragraphs each ended by a line break), and returns the replaced
        // text's range, or null when there is no match.
        public TextRange Replace(string FindWhat, string ReplaceWhat, int After = 0, bool MatchCase = false, bool WholeWords = false)
        {
            var pattern = OpenXmlText.Pattern(FindWhat, MatchCase, WholeWords);
            int start = 0;
            foreach (var paragraph in body.Elements<A.Paragraph>())
            {
                var texts = paragraph.Descendants<A.Text>().ToList<OpenXmlLeafTextElement>();
                string text = string.Concat(texts.Select(t => t.Text));
                var match = pattern.Match(text, Math.Min(text.Length, Math.Max(0, After - start)));
                if (FindWhat.Length > 0 && match.Success)
                {
                    OpenXmlText.SetText(texts, text.Remove(match.Index, match.Length).Insert(match.Index, ReplaceWhat));
                    return new TextRange(body) { Start = start + match.Index + 1, Length = ReplaceWhat.Length };
                }
                start += text.Length + 1;
            }
            return null;
        }
    }
}
