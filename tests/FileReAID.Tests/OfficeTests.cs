/*
 * Builds small .docx, .xlsx and .pptx files with the OpenXml SDK, runs the form's replace over
 * them and reads the results back the same way. The traces show that pairs run in the order added,
 * each over the text the earlier ones left. Replace's two flags act as match case and whole word
 * for Word and PowerPoint; Excel matches whole cells. Other checks cover WPS mode, DefaultPPTdoc,
 * and the MyWord, MyExcel and Myppt fields being cleared after a run or a failure.
 */
using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Xunit;
using A = DocumentFormat.OpenXml.Drawing;
using P = DocumentFormat.OpenXml.Presentation;
using S = DocumentFormat.OpenXml.Spreadsheet;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace FileReAID.Tests
{
    // Word, Excel and PowerPoint files, made with OpenXml, replaced through the Office stand-in.
    public class OfficeTests : FormTest
    {
        private string Docx(string name)
        {
            string path = Path.Combine(Dir, name);
            using (var doc = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                // The first paragraph splits "cats" across two runs, so "cat" in it is only found
                // when a paragraph's runs are read together.
                doc.AddMainDocumentPart().Document = new W.Document(new W.Body(
                    new W.Paragraph(new W.Run(new W.Text("Cat and cat")), new W.Run(new W.Text("s. Category"))),
                    new W.Paragraph(new W.Run(new W.Text("A cat")))));
            }
            return path;
        }

        private static string[] Paragraphs(string path)
        {
            using (var doc = WordprocessingDocument.Open(path, false))
                return doc.MainDocumentPart.Document.Body.Elements<W.Paragraph>().Select(p => p.InnerText).ToArray();
        }

        [Fact]
        public void WordHonoursMatchCaseAndWholeWord()
        {
            AddPairs("cat", "dog", "A", "One", "and", null);
            string exact = Docx("exact.docx"), loose = Docx("loose.docx");
            Replace(true, true, exact);
            Replace(false, false, loose);
            // Case and whole word: Cat, cats and Category stay and "and" is deleted, leaving two
            // spaces; "A cat" becomes "One dog".
            Assert.Equal(new[] { "Cat  cats. Category", "One dog" }, Paragraphs(exact));
            // Loose: cat→dog gives "dog and dogs. dogegory", then A→One turns "and" into "Onend",
            // so the "and" pair finds nothing left.
            Assert.Equal(new[] { "dog Onend dogs. dogegory", "One dog" }, Paragraphs(loose));

            // Set before the run, so the next Replace uses WPS mode.
            Module1.WriteStrINI("sec1", "WPSMode", "True", Module1.inifile);
            Replace(true, true, Docx("wps.docx"));
            // The form's DOCapplication holds the ProgId of the WPS writer class, and the result
            // matches the exact run.
            Assert.Equal("KWPS.Application", Field("DOCapplication"));
            Assert.Equal(Paragraphs(exact), Paragraphs(Path.Combine(Dir, "wps.docx")));

            Module1.WriteStrINI("sec1", "DefaultPPTdoc", "False", Module1.inifile);
            string off = Docx("off.docx");
            Replace(true, true, off, Pptx("off.pptx"));
            // With DefaultPPTdoc False the .docx is left as built, yet the run still ends with the
            // done status.
            Assert.Equal(new[] { "Cat and cats. Category", "A cat" }, Paragraphs(off));
            Assert.Equal("已完成", Form.ToolStripStatusLabel1.Text);
        }

        private string Xlsx(string name)
        {
            string path = Path.Combine(Dir, name);
            using (var doc = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                var book = doc.AddWorkbookPart();
                // One shared string, "Apple" at index 0, used by the first cell of both sheets.
                book.AddNewPart<SharedStringTablePart>().SharedStringTable = new S.SharedStringTable(new S.SharedStringItem(new S.Text("Apple")));
                var sheets = new S.Sheets();
                for (uint i = 1; i <= 2; i++)
                {
                    var part = book.AddNewPart<WorksheetPart>();
                    // Each sheet holds a shared "Apple", an inline "apple" and an inline "Apple
                    // pie".
                    part.Worksheet = new S.Worksheet(new S.SheetData(new S.Row(
                        new S.Cell { DataType = S.CellValues.SharedString, CellValue = new S.CellValue("0") },
                        new S.Cell { DataType = S.CellValues.InlineString, InlineString = new S.InlineString(new S.Text("apple")) },
                        new S.Cell { DataType = S.CellValues.InlineString, InlineString = new S.InlineString(new S.Text("Apple pie")) })));
                    sheets.Append(new S.Sheet { Name = "S" + i, SheetId = i, Id = book.GetIdOfPart(part) });
                }
                book.Workbook = new S.Workbook(sheets);
            }
            return path;
        }

        private static string[][] Cells(string path)
        {
            using (var doc = SpreadsheetDocument.Open(path, false))
            {
                var strings = doc.WorkbookPart.SharedStringTablePart.SharedStringTable.Elements<S.SharedStringItem>().ToList();
                return doc.WorkbookPart.WorksheetParts.Select(p => p.Worksheet.Descendants<S.Cell>()
                    .Select(c => c.DataType.Value == S.CellValues.SharedString ? strings[int.Parse(c.CellValue.Text)].InnerText : c.InnerText).ToArray()).ToArray();
            }
        }

        [Fact]
        public void ExcelReplacesWholeCellsOnEverySheet()
        {
            AddPairs("Apple", "Pear", "apple pie", null);
            string exact = Xlsx("exact.xlsx"), loose = Xlsx("loose.xlsx");
            Replace(true, false, exact);
            Replace(false, false, loose);
            // Matching case over whole cells, only the exact "Apple" becomes Pear; "Apple pie" is
            // not the whole "apple pie".
            Assert.All(Cells(exact), sheet => Assert.Equal(new[] { "Pear", "apple", "Apple pie" }, sheet));
            // Ignoring case, both apples become Pear, and "Apple pie" equals "apple pie" and is
            // emptied.
            Assert.All(Cells(loose), sheet => Assert.Equal(new[] { "Pear", "Pear", "" }, sheet));
        }

        private string Pptx(string name)
        {
            string path = Path.Combine(Dir, name);
            using (var doc = PresentationDocument.Create(path, PresentationDocumentType.Presentation))
            {
                var presentation = doc.AddPresentationPart();
                var slide = presentation.AddNewPart<SlidePart>();
                slide.Slide = new P.Slide(new P.CommonSlideData(new P.ShapeTree(
                    TextShape("Hello world, hellos hello"), new P.Picture(), TextShape("World hello"))));
                presentation.Presentation = new P.Presentation(new P.SlideIdList(new P.SlideId { Id = 256, RelationshipId = presentation.GetIdOfPart(slide) }));
            }
            return path;
        }

        private static P.Shape TextShape(string text) =>
            new P.Shape(new P.TextBody(new A.BodyProperties(), new A.Paragraph(new A.Run(new A.Text(text)))));

        private static string[] Texts(string path)
        {
            using (var doc = PresentationDocument.Open(path, false))
                return doc.PresentationPart.SlideParts.Single().Slide.Descendants<P.Shape>().Select(s => s.TextBody.InnerText).ToArray();
        }

        [Fact]
        public void PowerPointReplacesInEveryTextShapeHonouringBothOptions()
        {
            AddPairs("hello", "hi", "world", "earth", "hellos", null);
            string exact = Pptx("exact.pptx"), loose = Pptx("loose.pptx");
            Replace(true, true, exact);
            Replace(false, false, loose);
            // Case and whole word: only the lower-case whole "hello" words and "world" change, and
            // "hellos" is deleted.
            Assert.Equal(new[] { "Hello earth,  hi", "World hi" }, Texts(exact));
            // Loose: hello→hi runs first and turns "hellos" into "his", so the hellos pair never
            // matches.
            Assert.Equal(new[] { "hi earth, his hi", "earth hi" }, Texts(loose));
        }

        [Fact]
        public void OfficeServersAreEndedAfterARunAndAfterAFileFails()
        {
            AddPairs("cat", "dog");
            Replace(true, false, Docx("a.docx"), Xlsx("b.xlsx"), Pptx("c.pptx"));
            // After a run that opens all three kinds, MyWord, MyExcel and Myppt are null again.
            Assert.All(new[] { "MyWord", "MyExcel", "Myppt" }, name => Assert.Null(Field(name)));

            // Replace throws NotSupportedException on old.doc, and the three fields must still end
            // up null.
            Assert.Throws<NotSupportedException>(() => Replace(true, false, Write("old.doc"), Xlsx("d.xlsx"), Pptx("e.pptx")));
            Assert.All(new[] { "MyWord", "MyExcel", "Myppt" }, name => Assert.Null(Field(name)));
        }
    }
}
