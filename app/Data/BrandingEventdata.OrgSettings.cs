using DataAccessLayer;

/// <summary>The customer logo (the configuration screen's My Preferences).</summary>
public partial class BrandingEventdata
{
    public void InsertCustomerLogo(byte[] logo)
    {
        DbHelper.Execute("delete from ta_tbl_logo");
        DbHelper.Execute("insert into ta_tbl_logo (customerlogo) values (@p0)", logo);
    }

    /// <summary>Rows deleted.</summary>
    public int DeleteLogo()
    {
        return DbHelper.Execute("delete from ta_tbl_logo");
    }
}
