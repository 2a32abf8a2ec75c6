// Employees: keeps the active employees within the licensed number of the licence in ~/LicenseFile.
using System;
using System.IO;
using System.Web;
using DataAccessLayer;

public partial class Licensing
{
    /// <summary>With a readable licence, the active employees beyond its employee count (the latest added first) are made inactive.
    /// Without a licence file, or with one that does not decrypt, nothing changes.</summary>
    public void ActivateEmployeeBasedOnLicence(string activeEmployee)
    {
        string folder = HttpContext.Current.Server.MapPath("~/LicenseFile");
        string[] files = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.lic") : new string[0];
        if (files.Length == 0) return;
        int licensed;
        try
        {
            string text = Encryption.Decrypt(File.ReadAllText(files[files.Length - 1]), "");
            licensed = Convert.ToInt32(text.Split('#')[0].Split(',')[4]);
        }
        catch
        {
            return;
        }
        DbHelper.Execute("update ta_tbl_employee set employee_status = false where employee_id in (select employee_id from ta_tbl_employee " +
            "where employee_status and not isdeleted order by employee_id offset @p0)", licensed);
    }
}
