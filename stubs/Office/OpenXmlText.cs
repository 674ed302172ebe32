// Part of the stand-in for Microsoft Office's automation servers (Office is a host program that
// isn't here; see README): the text replacement that the Word, Excel and PowerPoint stand-ins
// share, done on OpenXml packages through DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0 }

    internal static class OpenXmlText
    {
        // Changes are written by Save or Close only.
        internal static readonly OpenSettings Settings = new OpenSettings { AutoSave = false };

        // The old binary formats (.doc, .xls, .ppt) are not OpenXml packages: refuse them.
        internal static string Check(string path)
        {
            string ext = Path.GetExtension(path).ToLowerInvariant();
            if (ext == ".doc" || ext == ".xls" || ext == ".ppt")
                throw new NotSupportedException("The Office stand-in opens OpenXml files only (.docx, .xlsx, .pptx), not the binary format of " + path);
            return path;
        }

        internal static Regex Pattern(string find, bool matchCase, bool wholeWord)
        {
            string pattern = Regex.Escape(find);
            if (wholeWord)
                pattern = @"(?<!\w)" + pattern + @"(?!\w)";
            return new Regex(pattern, matchCase ? RegexOptions.None : RegexOptions.IgnoreCase);
        }

        internal static string Replace(string text, string find, string replacement, bool matchCase, bool wholeWord)
        {
            return Pattern(find, matchCase, wholeWord).Replace(text, m => replacement);
        }

        // Puts a paragraph's new text into its first run and empties the other runs.
        internal static void SetText(IList<OpenXmlLeafTextElement> texts, string text)
        {
            texts[0].Text = text;
            foreach (var t in texts.Skip(1))
                t.Text = "";
            if (texts[0] is W.Text word)
                word.Space = SpaceProcessingModeValues.Preserve;
        }

        // Replaces in each paragraph's text, its runs joined.
        internal static bool Replace(IEnumerable<IEnumerable<OpenXmlLeafTextElement>> paragraphs, string find, string replacement, bool matchCase, bool wholeWord)
        {
            bool changed = false;
            foreach (var paragraph in paragraphs)
            {
                var texts = paragraph.ToList();
                string text = string.Concat(texts.Select(t => t.Text));
                string result = Replace(text, find, replacement, matchCase, wholeWord);
                if (result == text)
                    continue;
                SetText(texts, result);
                changed = true;
            }
            return changed;
        }
    }
}
