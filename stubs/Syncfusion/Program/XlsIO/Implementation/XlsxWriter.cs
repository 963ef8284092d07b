// Stand-in for Syncfusion's XlsIO file writer (Syncfusion.XlsIO): writes worksheets as a minimal Office Open XML
// workbook (.xlsx): numbers and booleans as such, everything else as inline text, plus each sheet's auto filter.
using System.Globalization;
using System.IO.Compression;
using System.Security;
using System.Text;

namespace Syncfusion.XlsIO.Implementation;

internal static class XlsxWriter
{
    private const string MainNs = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
    private const string RelNs = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

    public static void Write(IReadOnlyList<Worksheet> worksheets, Stream stream)
    {
        using var zip = new ZipArchive(stream, ZipArchiveMode.Create, leaveOpen: true);

        var types = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>")
            .Append("<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">")
            .Append("<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>")
            .Append("<Default Extension=\"xml\" ContentType=\"application/xml\"/>")
            .Append("<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>");
        var workbook = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>")
            .Append($"<workbook xmlns=\"{MainNs}\" xmlns:r=\"{RelNs}\"><sheets>");
        var workbookRels = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>")
            .Append("<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">");
        var definedNames = new StringBuilder();

        for (var i = 0; i < worksheets.Count; i++)
        {
            var n = i + 1;
            var sheet = worksheets[i];
            var name = Escape(string.IsNullOrEmpty(sheet.Name) ? "Sheet" + n : sheet.Name);
            types.Append($"<Override PartName=\"/xl/worksheets/sheet{n}.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>");
            workbook.Append($"<sheet name=\"{name}\" sheetId=\"{n}\" r:id=\"rId{n}\"/>");
            workbookRels.Append($"<Relationship Id=\"rId{n}\" Type=\"{RelNs}/worksheet\" Target=\"worksheets/sheet{n}.xml\"/>");
            if (sheet.FilterRange is { } filter)
            {
                definedNames.Append($"<definedName name=\"_xlnm._FilterDatabase\" localSheetId=\"{i}\" hidden=\"1\">'{name.Replace("'", "''")}'!{Absolute(filter)}</definedName>");
            }

            WriteEntry(zip, $"xl/worksheets/sheet{n}.xml", SheetXml(sheet));
        }

        types.Append("</Types>");
        workbook.Append("</sheets>");
        if (definedNames.Length > 0)
        {
            workbook.Append("<definedNames>").Append(definedNames).Append("</definedNames>");
        }
        workbook.Append("</workbook>");
        workbookRels.Append("</Relationships>");

        WriteEntry(zip, "[Content_Types].xml", types.ToString());
        WriteEntry(zip, "_rels/.rels",
            "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
            "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
            $"<Relationship Id=\"rId1\" Type=\"{RelNs}/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
        WriteEntry(zip, "xl/workbook.xml", workbook.ToString());
        WriteEntry(zip, "xl/_rels/workbook.xml.rels", workbookRels.ToString());
    }

    /// <summary>1-based row and column to "A1" notation.</summary>
    public static string CellName(int row, int column)
    {
        var letters = string.Empty;
        for (var c = column; c > 0; c = (c - 1) / 26)
        {
            letters = (char)('A' + (c - 1) % 26) + letters;
        }

        return letters + row.ToString(CultureInfo.InvariantCulture);
    }

    private static string SheetXml(Worksheet sheet)
    {
        var xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>")
            .Append($"<worksheet xmlns=\"{MainNs}\"><sheetData>");
        foreach (var row in sheet.Cells.GroupBy(c => c.Key.Row))
        {
            xml.Append($"<row r=\"{row.Key}\">");
            foreach (var (key, value) in row)
            {
                var reference = CellName(key.Row, key.Column);
                switch (value)
                {
                    case bool b:
                        xml.Append($"<c r=\"{reference}\" t=\"b\"><v>{(b ? 1 : 0)}</v></c>");
                        break;
                    case byte or sbyte or short or ushort or int or uint or long or ulong or float or double or decimal:
                        xml.Append($"<c r=\"{reference}\"><v>{Convert.ToString(value, CultureInfo.InvariantCulture)}</v></c>");
                        break;
                    // A DateTime stored through Value2 lands here and is written as
                    // culture-formatted inline text. Excel, and Syncfusion's XlsIO, keep a date as
                    // a serial number shown through a date number format, so here such a cell
                    // cannot be sorted or computed as a date.
                    default:
                        var text = Convert.ToString(value, CultureInfo.CurrentCulture);
                        xml.Append($"<c r=\"{reference}\" t=\"inlineStr\"><is><t xml:space=\"preserve\">{Escape(text)}</t></is></c>");
                        break;
                }
            }
            xml.Append("</row>");
        }
        xml.Append("</sheetData>");

        if (sheet.FilterRange is { } filter)
        {
            xml.Append($"<autoFilter ref=\"{filter.AddressLocal}\"/>");
        }

        return xml.Append("</worksheet>").ToString();
    }

    private static string Absolute(IRange range)
    {
        return "$" + string.Join(":$", range.AddressLocal.Split(':').Select(a => a.Insert(a.IndexOfAny("0123456789".ToCharArray()), "$")));
    }

    private static string Escape(string text)
    {
        return SecurityElement.Escape(text ?? string.Empty);
    }

    private static void WriteEntry(ZipArchive zip, string name, string content)
    {
        using var writer = new StreamWriter(zip.CreateEntry(name, CompressionLevel.Optimal).Open(), new UTF8Encoding(false));
        writer.Write(content);
    }
}
