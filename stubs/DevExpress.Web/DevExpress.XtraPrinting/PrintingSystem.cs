// Stand-in for DevExpress.XtraPrinting (DevExpress.XtraPrinting): a printing system whose graphics collect rows of cell
// texts (with page header and footer lines), exported as CSV, as an HTML table for Excel (xls), as a minimal Office Open
// XML workbook (xlsx), as RTF lines and as a PDF of text lines (Helvetica, a page per 50 lines).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Near, Center, Far }

    public class BrickStyle
    {
        public static Font DefaultFont { get; } = new Font("Times New Roman", 9.75f);
    }

    /// <summary>The rows of cell texts drawn so far.</summary>
    public class BrickGraphics
    {
        public List<string[]> Rows { get; } = new List<string[]>();

        public void DrawRow(params string[] cells)
        {
            Rows.Add(cells);
        }
    }

    public class XtraPageSettings
    {
        public int TopMargin { get; set; }
        public int BottomMargin { get; set; }
        public int LeftMargin { get; set; }
        public int RightMargin { get; set; }
        public bool Landscape { get; set; }

        /// <summary>Margins of one inch (in hundredths of an inch), portrait.</summary>
        public void AssignDefaultPageSettings()
        {
            TopMargin = BottomMargin = LeftMargin = RightMargin = 100;
            Landscape = false;
        }
    }

    public class PageArea
    {
        public PageArea(ICollection content, Font font, BrickAlignment lineAlignment)
        {
            Content = content.Cast<object>().Select(c => Convert.ToString(c, CultureInfo.CurrentCulture)).Where(c => !string.IsNullOrEmpty(c)).ToList();
            Font = font;
            LineAlignment = lineAlignment;
        }

        public List<string> Content { get; }
        public Font Font { get; }
        public BrickAlignment LineAlignment { get; }
    }

    public class PageHeaderArea : PageArea
    {
        public PageHeaderArea(ICollection content, Font font, BrickAlignment lineAlignment)
            : base(content, font, lineAlignment)
        {
        }
    }

    public class PageFooterArea : PageArea
    {
        public PageFooterArea(ICollection content, Font font, BrickAlignment lineAlignment)
            : base(content, font, lineAlignment)
        {
        }
    }

    public class PageHeaderFooter
    {
        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer)
        {
            Header = header;
            Footer = footer;
        }

        public PageHeaderArea Header { get; }
        public PageFooterArea Footer { get; }
    }

    public class ExportOptionsBase
    {
    }

    public class CsvExportOptions : ExportOptionsBase
    {
        public CsvExportOptions()
            : this(",", Encoding.UTF8)
        {
        }

        public CsvExportOptions(string separator, Encoding encoding)
        {
            Separator = separator;
            Encoding = encoding;
        }

        public string Separator { get; set; }
        public Encoding Encoding { get; set; }
    }

    /// <summary>
    /// None of these export option classes carries any setting, and every export here ignores them,
    /// while the DevExpress classes have many settings.
    /// </summary>
    public class PdfExportOptions : ExportOptionsBase
    {
    }

    public class XlsExportOptions : ExportOptionsBase
    {
    }

    public class XlsxExportOptions : ExportOptionsBase
    {
    }

    public class RtfExportOptions : ExportOptionsBase
    {
    }

    public class PrintingSystemBase : IDisposable
    {
        public BrickGraphics Graph { get; } = new BrickGraphics();
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();

        /// <summary>Lines written above and below the rows.</summary>
        public PageHeaderFooter PageHeaderFooter { get; set; }

        private IEnumerable<string[]> Lines =>
            (PageHeaderFooter?.Header.Content ?? new List<string>()).Select(l => new[] { l })
                .Concat(Graph.Rows)
                .Concat((PageHeaderFooter?.Footer.Content ?? new List<string>()).Select(l => new[] { l }));

        public void ExportToCsv(Stream stream) => ExportToCsv(stream, new CsvExportOptions());

        public void ExportToCsv(Stream stream, CsvExportOptions options)
        {
            var writer = new StreamWriter(stream, options.Encoding);
            foreach (var row in Graph.Rows)
                writer.WriteLine(string.Join(options.Separator, row.Select(c => c.IndexOfAny(new[] { '"', '\n', '\r' }) >= 0 || c.Contains(options.Separator) ? "\"" + c.Replace("\"", "\"\"") + "\"" : c)));
            writer.Flush();
        }

        public void ExportToXls(Stream stream) => ExportToXls(stream, new XlsExportOptions());

        /// <summary>
        /// This writes an HTML table in UTF-8, unlike DevExpress, whose XLS export writes a binary
        /// Excel 97-2003 workbook.
        /// </summary>
        public void ExportToXls(Stream stream, XlsExportOptions options)
        {
            var writer = new StreamWriter(stream, Encoding.UTF8);
            writer.Write("<html><head><meta charset=\"utf-8\"></head><body><table>");
            foreach (var row in Lines)
                writer.Write("<tr>" + string.Concat(row.Select(c => "<td>" + WebUtility.HtmlEncode(c) + "</td>")) + "</tr>");
            writer.Write("</table></body></html>");
            writer.Flush();
        }

        public void ExportToXlsx(Stream stream) => ExportToXlsx(stream, new XlsxExportOptions());

        public void ExportToXlsx(Stream stream, XlsxExportOptions options)
        {
            const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            const string relationships = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            var sheet = new StringBuilder("<worksheet xmlns=\"" + main + "\"><sheetData>");
            foreach (var row in Lines)
                sheet.Append("<row>").Append(string.Concat(row.Select(c => "<c t=\"inlineStr\"><is><t>" + WebUtility.HtmlEncode(c) + "</t></is></c>"))).Append("</row>");
            sheet.Append("</sheetData></worksheet>");
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                    + "<Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + relationships + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<workbook xmlns=\"" + main + "\" xmlns:r=\"" + relationships + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + relationships + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString(),
            };
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                foreach (var part in parts)
                    using (var writer = new StreamWriter(zip.CreateEntry(part.Key).Open(), new UTF8Encoding(false)))
                        writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + part.Value);
        }

        public void ExportToRtf(Stream stream) => ExportToRtf(stream, new RtfExportOptions());

        public void ExportToRtf(Stream stream, RtfExportOptions options)
        {
            var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs18 ");
            foreach (var row in Lines)
                rtf.Append(string.Join(@"\tab ", row.Select(RtfText))).Append(@"\par ");
            var bytes = Encoding.ASCII.GetBytes(rtf.Append('}').ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string RtfText(string text)
        {
            return string.Concat(text.Select(c => c == '\\' || c == '{' || c == '}' ? "\\" + c : c > 127 ? "\\u" + (short)c + "?" : c.ToString()));
        }

        public void ExportToPdf(Stream stream) => ExportToPdf(stream, new PdfExportOptions());

        /// <summary>A PDF whose pages hold the lines (cells separated by spaces) in 9 point Helvetica.</summary>
        public void ExportToPdf(Stream stream, PdfExportOptions options)
        {
            // Only the text of the lines reaches this PDF, in one font, 50 lines to a page, with
            // margins and options ignored; DevExpress lays out the bricks as they were drawn.
            const int linesPerPage = 50;
            var width = PageSettings.Landscape ? 792 : 612;
            var height = PageSettings.Landscape ? 612 : 792;
            var lines = Lines.Select(r => string.Join("   ", r)).ToList();
            var pages = Enumerable.Range(0, Math.Max(1, (lines.Count + linesPerPage - 1) / linesPerPage)).Select(p => lines.Skip(p * linesPerPage).Take(linesPerPage).ToList()).ToList();
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
            };
            foreach (var page in pages)
            {
                var content = new StringBuilder("BT /F1 9 Tf 11 TL 36 " + (height - 48) + " Td ");
                foreach (var line in page)
                    content.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T* ");
                content.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + width + " " + height + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objects.Count + 2) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
            }
            var pdf = new MemoryStream();
            var encoding = Encoding.GetEncoding(1252);
            void Write(string text)
            {
                var bytes = encoding.GetBytes(text);
                pdf.Write(bytes, 0, bytes.Length);
            }
            Write("%PDF-1.4\n");
            var offsets = new List<long>();
            for (var i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Position);
                Write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            var xref = pdf.Position;
            Write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n \n")));
            Write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            pdf.WriteTo(stream);
        }

        /// <summary>
        /// This stub releases nothing, unlike DevExpress, where disposing frees the created
        /// document.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class PrintingSystem : PrintingSystemBase
    {
    }
}
