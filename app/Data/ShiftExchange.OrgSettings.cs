using System.Configuration;
using DataAccessLayer;

/// <summary>Mail configuration and the date and time formats (the configuration screen).</summary>
public partial class ShiftExchange
{
    public void InsertMailConfiguration(string mailId, string host, string port, int sslEnable, int authentication, string userName, string encryptedPassword)
    {
        DbHelper.Execute("delete from ta_tbl_mailconfiguration");
        DbHelper.Execute("insert into ta_tbl_mailconfiguration (mailid, smtphost, smtpport, sslenable, mailauthentication, username, password) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
            mailId, host, port, sslEnable, authentication, userName, encryptedPassword);
    }

    /// <summary>Stores the .NET formats and the browser formats that appSettings give for them (read at login).</summary>
    public void InsertorUpdate_DateandTimeFormat(string dateFormat, string timeFormat, int empAutoId)
    {
        DbHelper.Execute("update ta_tbl_dateformat set mdateformat = @p0, mtimeformat = @p1, idateformat = @p2, itimeformat = @p3, modifiedby = @p4, modifieddate = now()",
            dateFormat, timeFormat, ConfigurationManager.AppSettings[dateFormat] ?? dateFormat.ToLower(), ConfigurationManager.AppSettings[timeFormat] ?? timeFormat, empAutoId);
    }
}
