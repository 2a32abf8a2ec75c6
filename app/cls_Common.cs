using System.Web;

/// <summary>Helpers every page shares.</summary>
public partial class cls_Common
{
    /// <summary>Records the menu group and page that the user is on; the master page shows it.</summary>
    public void menu(string menuGroup, string pageId)
    {
        HttpContext.Current.Session["MenuGroup"] = menuGroup;
        HttpContext.Current.Session["MenuPageId"] = pageId;
    }
}
