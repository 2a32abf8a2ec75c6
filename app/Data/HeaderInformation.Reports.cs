/*
 * Builds the empty "Header" table that reports bind: an integer Link column, then seven text
 * columns for headings, addresses, report name and date range.
 */
using System;
using System.Data;

/// <summary>The header row table every report binds as "Header".</summary>
public partial class HeaderInformation
{
    public DataTable CreateHeader()
    {
        DataTable header = new DataTable("Header");
        // Link comes first, so it is column 0.
        header.Columns.Add("Link", typeof(int));
        foreach (string name in new[] { "Hdr1", "Hdr2", "Address1", "Address2", "ReportName", "FromDate", "ToDate" })
        {
            header.Columns.Add(name, typeof(string));
        }
        return header;
    }
}
