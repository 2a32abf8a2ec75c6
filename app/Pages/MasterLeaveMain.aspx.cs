/*
 * Fills the labels of a leave master page with localized text. On each load it builds a
 * ResourceManager from the session's active language, sets the site map provider from session and
 * fills three labels. On first load only, it calls CheckPages(7) and objCommon.menu.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Globalization;
using System.Resources;
using System.Reflection;
using System.Threading;
using Base;

public partial class Master_TA_UI_MasterLeaveMain : BasePage
{
    cls_Common objCommon = new cls_Common();
    ResourceManager rm;

    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        CultureInfo ci;
        string source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);


        // rm must exist before LoadStrings runs, because LoadStrings reads every label text from
        // it.
        rm = new ResourceManager(source_Language, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
        // LoadStrings runs on postbacks too, so the labels are refilled on every request.
        LoadStrings(ci);
        if (!Page.IsPostBack)
        {

            CheckPages(7);
            objCommon.menu("LeavePermission", "195");
        }

    }

    private void LoadStrings(CultureInfo ci)
    {

        lbl_Leave.Text = rm.GetString("Menu_Masters_Leave",ci);
        lbl_LeaveType.Text = rm.GetString("LeaveType_LeaveType", ci);
        lbl_Policy.Text = rm.GetString("LeavePolicy", ci);
    }
}
