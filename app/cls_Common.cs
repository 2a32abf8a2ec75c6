using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;
using DataAccessLayer;

/// <summary>Helpers every page shares.</summary>
public partial class cls_Common
{
    /// <summary>Records the menu group and page that the user is on; the master page shows it.</summary>
    public void menu(string menuGroup, string pageId)
    {
        HttpContext.Current.Session["MenuGroup"] = menuGroup;
        HttpContext.Current.Session["MenuPageId"] = pageId;
    }

    static DateTime ParseDate(string format, string text)
    {
        DateTime date;
        if (DateTime.TryParseExact(text.Trim(), format, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date))
        {
            return date;
        }
        return DateTime.Parse(text, CultureInfo.CurrentCulture);
    }

    /// <summary>A date typed in the user's format, as yyyy-MM-dd (which DateTime.Parse and the database read in any culture); empty stays empty.</summary>
    public string DateConvertion(string format, string text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return string.Empty;
        }
        return ParseDate(format, text).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }

    /// <summary>A date ("D") or date and time ("B") typed in the user's format, as yyyy-MM-dd[ HH:mm:ss].</summary>
    public string DateTimeConvertion(string format, string text, string mode)
    {
        return ParseDate(format, text).ToString(mode == "D" ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
    }

    /// <summary>1 when the licence in ~/LicenseFile lists the page (its second '#' field), else 0. No licence file: 0.</summary>
    public int CheckPageExistsInLicense(int pageId)
    {
        string folder = HttpContext.Current.Server.MapPath("~/LicenseFile");
        string[] files = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.lic") : new string[0];
        if (files.Length == 0)
        {
            return 0;
        }
        try
        {
            string[] parts = Encryption.Decrypt(File.ReadAllText(files[files.Length - 1]), "").Split('#');
            return parts.Length > 1 && parts[1].Split(',').Contains(pageId.ToString()) ? 1 : 0;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    const string YearSql = "select yearsettings_id, yearsettingfromdate, yearsettingtodate, yearsettingfromdate as fromdate, " +
        "extract(year from yearsettingfromdate)::int as startyear, extract(month from yearsettingfromdate)::int as startmonth, " +
        "extract(year from yearsettingtodate)::int as endyear, extract(month from yearsettingtodate)::int as endmonth from ta_tbl_yearsetting ";

    /// <summary>The active year setting.</summary>
    public DataSet GetYearsetting()
    {
        return DbHelper.GetDataSet(YearSql + "where isactive order by yearsettingfromdate limit 1");
    }

    /// <summary>The year setting that follows the active one.</summary>
    public DataSet GetSuccessiveYearsetting()
    {
        return DbHelper.GetDataSet(YearSql + "where yearsettingfromdate > (select yearsettingtodate from ta_tbl_yearsetting where isactive order by yearsettingfromdate limit 1) order by yearsettingfromdate limit 1");
    }
}
