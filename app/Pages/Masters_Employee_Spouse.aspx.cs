/*
 * Answers a request with a bare HTML fragment instead of a full page: Page_Load reads the spouse
 * count from the "No" query string value, and GenerateContols writes one row of inputs per spouse.
 * Each row holds a name box and a date-of-birth box. Their captions come from the session's
 * language resources, so rm and ci must be set before GenerateContols runs. A first load without
 * "No" ends with an empty body.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.Reflection;

public class Masters_Employee_Spouse : Base.BasePage
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Spouse count parsed from the query string in Page_Load; GenerateContols reads it as its loop
    /// bound, so it must be set before that call.
    /// </summary>
    int Spouse_No;
    System.Resources.ResourceManager rm;
    System.Globalization.CultureInfo ci;
    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        string source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);
        //Loading Resource file
        rm = new System.Resources.ResourceManager(source_Language, Assembly.Load("App_GlobalResources"));
        // Captions are looked up for the current thread's culture, within the resource set named
        // by the session language.
        ci = Thread.CurrentThread.CurrentCulture;
        if (!Page.IsPostBack)
        {

            // Only a non-empty "No" produces output. Convert.ToInt16 throws on non-numeric text
            // and on values above 32767.
            if ((Request.QueryString["No"] != null) && (Request.QueryString["No"] != ""))
            {
                Spouse_No = Convert.ToInt16(Request.QueryString["No"].ToString());
                GenerateContols();
            }
            else
            {
                // Without a count the buffered output is discarded and the response ends with an
                // empty body.
                Response.Clear();
                Response.End();
            }
        }
    }
    private void GenerateContols()
    {
        //Clears the buffer
        Response.Clear();
        string strid = "";
        string strDob = "";
        StringBuilder strtable = new StringBuilder();
        strtable.Append("<div id=\"tbl_spouse\" style='color:#5D5D5D'>");
        // Runs from 1 to Spouse_No inclusive. For example, No=2 yields ids txt_SpName1,
        // txt_SpouseDOB1, txt_SpName2 and txt_SpouseDOB2. A count of 0 or less leaves only the
        // empty tbl_spouse wrapper div.
        for (int i = 1; i <= Spouse_No; i++)
        {
            strid = "txt_SpName" + i;
            strDob = "txt_SpouseDOB" + i;

            strtable.Append("<div class='row form-group'>");
            strtable.Append("<div class='col-md-2'>");
            // The caption joins the spouse resource text, the index and the name resource text.
            // The ids built above let client script find each box by its index.
            strtable.Append(rm.GetString("Caption_Spouse", ci) + i + rm.GetString("OrgLevels_CompDetails_Name", ci) + "</div><div class='col-md-3'><INPUT type='Text' class='form-control' ID='" + strid + "'  onkeypress=\"return character_only(event,this)\" onchange=\"javascript:return assign_hidden_spouse('1');\" >");
            strtable.Append("</div><div class='col-md-1'></div>");
            strtable.Append("<div class='col-md-2'>");
            // The date box takes the session date format for the picker opened on mouseover.
            // Typing is routed through key_press_nokey and pasting is refused, and leaving the box
            // passes the element itself to assign_hidden_spouse.
            strtable.Append(rm.GetString("Caption_Spouse", ci) + i + rm.GetString("Caption_DOB", ci) + "</div><div class='col-md-3'><INPUT type='Text' class='form-control' runat ='Server'  ID='" + strDob + "' onmouseover=\"javascript:return DynamicDatePicker('" + Convert.ToString(Session["IDateFormat"]) + "','" + strDob + "');\" onkeypress=\"return key_press_nokey(event)\" onpaste=\"return false\"  onblur=\"javascript:return assign_hidden_spouse(this);\">");
            strtable.Append("</div><div class='col-md-1'></div>");

            strtable.Append("</div>");
        }
        strtable.Append("</div>");
        Response.Write(strtable);
        // Ends the response right after the fragment, so nothing else of the page lifecycle is
        // rendered.
        Response.End();
    }
}
