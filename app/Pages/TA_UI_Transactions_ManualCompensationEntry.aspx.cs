/*
 * Lists manual compensation records filtered by date range, employee id, name and swipe card, and
 * shows them in a grid with paging and sorting. Page_Load first localizes the labels, then checks
 * the user group's rights (redirecting when none are found), and loads the grid only on the first
 * request. LoadGrid queries through LeaveApplicationEventData and keeps the result in
 * ViewState["Compensation"]. Paging, sorting and row binding all reuse that stored table instead
 * of querying again. Sorting replaces the stored table with a sorted copy, so later paging keeps
 * that order.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using DataAccessLayer;
using BusinessAccessLayer;
using Base;

public partial class Transactions_TA_UI_Transactions_ManualCompensationEntry : BasePage
{
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DataSet ds_Checkuser = new DataSet();
    LeaveApplicationEventData objEmployeeEventData = new LeaveApplicationEventData();
    DataSet dsCompensation = new DataSet();
    cls_Common objClassCommon = new cls_Common();
    ResourceManager rm;
    System.Globalization.CultureInfo ci;
    private string gstrDateFormat;
    /// <summary>
    /// Scratch table that RowDataBound overwrites with the stored grid table for each bound row.
    /// </summary>
    DataTable dt = new DataTable();
    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        string strCurrentlanguagecode = Convert.ToString(Session["Session_ActiveLanguage"]);
        // The session language code is the resource base name, looked up in the
        // App_GlobalResources assembly; rm must be set before LoadStrings reads from it.
        rm= new ResourceManager(strCurrentlanguagecode, System.Reflection.Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;
        LoadStrings(ci);
        
        Hidden1.Value = Convert.ToString(Session["IDateFormat"]);
        // Runs on postbacks too, so the Add button's visibility is recomputed on every request.
        UserRights();
        if (!Page.IsPostBack)
        {
            btn_Add.Focus();
            LoadGrid();
           
        }
        
    }
    private void UserRights()
    {
        ds_Checkuser = objCheckUser.checkRights(122, Convert.ToInt32(Session["userGroup_Id"]), "");

        // No rights row for this user group means no access to the page, so the user is sent to
        // the landing page.
        if (ds_Checkuser.Tables[0].Rows.Count > 0)
        {
           
            // The Add button is shown only when addPrv is exactly 1; a null or any other value
            // hides it.
            if (ds_Checkuser.Tables[0].Rows[0]["addPrv"] != System.DBNull.Value)
            {
                if (Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["addPrv"]) == 1)
                {
                    btn_Add.Visible = true;
                }
                else
                {
                    btn_Add.Visible = false;
                }
            }
            else
            {
                btn_Add.Visible = false;
            }
        }
        else
        {
            Response.Redirect("TransactionLandingPage.aspx");
        }
    }
    private void LoadStrings(System.Globalization.CultureInfo ci)
    {
        
        lbl_Header.Text = rm.GetString("Transaction_CompensationEntry", ci);
        lblStartDate.Text = rm.GetString("Reports_From", ci);
        lblEndDate.Text = rm.GetString("Reports_To", ci);
        btn_Search.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Search", ci);
        btn_Clear.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Clear", ci);
        btn_Add.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Add", ci);
        btn_Cancel.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Back", ci);
        
        
    }
    DateTime dtFromDate;
    DateTime dtToDate;
    string FromDate;
    string Todate;
    public void LoadGrid()
    {
        // Throws if MDateFormat is missing from the session, because ToString is called on the raw
        // session value.
        gstrDateFormat = Session["MDateFormat"].ToString();
        FromDate = objClassCommon.DateConvertion(gstrDateFormat, txtStartDate.Text);
        // An empty converted string means no start date was given; 01/01/1900 is then passed to
        // the query like any real date, and it parses the same in day-first or month-first
        // cultures.
        if (FromDate != "")
        {
            dtFromDate = Convert.ToDateTime(FromDate);
        }
        else
        {
            dtFromDate = Convert.ToDateTime("01/01/1900");
        }

        Todate = objClassCommon.DateConvertion(gstrDateFormat, txtEndDate.Text);
        if (Todate != "")
        {
            dtToDate = Convert.ToDateTime(Todate);
        }
        else
        {
            dtToDate = Convert.ToDateTime("01/01/1900");
        }

        dsCompensation = objEmployeeEventData.SelectManualCompensation(dtFromDate, dtToDate, txtEmployeeId.Text.Trim(), txt_EmpName.Text.Trim(), txtSwipeCard.Text.Trim());
        // Cached so that postbacks for paging, sorting and row formatting can rebind without
        // calling the data layer again.
        ViewState["Compensation"] = dsCompensation.Tables[0];
        gvCompensationList.DataSource = dsCompensation.Tables[0];
        gvCompensationList.DataBind();
    }

    /// <summary>
    /// Stored in ViewState so the toggle survives postbacks; it defaults to Ascending on first
    /// read.
    /// </summary>
    public SortDirection gridviewsortdirection
    {
        get
        {
            if (ViewState["sortdirection"] == null)
            {
                ViewState["sortdirection"] = SortDirection.Ascending;
            }
            return (SortDirection)ViewState["sortdirection"];
        }
        set
        {
            ViewState["sortdirection"] = value;
        }
    }
    public void sortgridview(string sortexpression, string direction)
    {
        DataTable dv = new DataTable();

        dv = (DataTable)ViewState["Compensation"];
        DataView GridView = new DataView(dv);
        // Builds a DataView sort string such as "Status DESC" from the clicked column and
        // direction.
        GridView.Sort = sortexpression + " " + direction;

        // Saves the sorted copy so the next page change shows rows in the sorted order.
        ViewState["Compensation"] = GridView.ToTable();

        gvCompensationList.DataSource = GridView;
        gvCompensationList.DataBind();
    }
    protected void btn_Add_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Transactions/TA_UI_Transactions_ManualCompensationEntry_Add.aspx");

    }
    protected void btn_Clear_Click(object sender, EventArgs e)
    {
        txtEmployeeId.Text = string.Empty;
        txt_EmpName.Text = string.Empty;
        txtStartDate.Text = "";
        txtEndDate.Text = string.Empty;
        txtSwipeCard.Text = string.Empty;
        // Emptied date boxes make LoadGrid fall back to 01/01/1900 for both ends of the range.
        LoadGrid();
    }
    protected void btn_Search_Click(object sender, EventArgs e)
    {
        LoadGrid();
        
    }
    protected void gvCompensationList_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Rebinds from the cached table; without a DataSource the grid would render no rows for
        // the new page.
        gvCompensationList.DataSource = (DataTable)ViewState["Compensation"];
        gvCompensationList.PageIndex = e.NewPageIndex;
        gvCompensationList.DataBind();
    }
    protected void gvCompensationList_Sorting(object sender, GridViewSortEventArgs e)
    {
        try
        {
            string SortExpression = e.SortExpression;

            // The direction is shared by all columns: with the default Ascending, the first click
            // on any column sorts DESC, and the next click sorts ASC.
            if (gridviewsortdirection == SortDirection.Ascending)
            {
                gridviewsortdirection = SortDirection.Descending;
                sortgridview(SortExpression, "DESC");
            }
            else
            {
                gridviewsortdirection = SortDirection.Ascending;
                sortgridview(SortExpression, "ASC");
            }
        }
        catch (Exception ex)
        {
            // Any sort failure is shown to the user as a browser alert carrying the exception
            // message.
            ScriptManager.RegisterStartupScript(this, GetType(), "AlertIndex", "alert(\" " + ex.Message + "\" );", true);
        }
    }

    protected void gvCompensationList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            HiddenField hdnCompId = (HiddenField)e.Row.FindControl("hdnCompId");
            if (hdnCompId != null)
            {
                HtmlAnchor ancEmpName = (HtmlAnchor)e.Row.FindControl("ancEmpName");
                dt = ViewState["Compensation"] as DataTable;
                // The row is found by Compensation_Id in the cached table, for example the filter
                // "Compensation_Id=42"; the hidden value must parse as an integer.
                DataRow[] FilteredData = dt.Select("Compensation_Id=" + Convert.ToInt32(hdnCompId.Value));
                if (FilteredData.Length > 0)
                {
                    string compStatus = Convert.ToString(FilteredData[0]["Status"]);
                    string WFstatus = Convert.ToString(FilteredData[0]["Comp_Status"]);
                    // The comparison ignores case, and the name link is disabled only when both
                    // Status and Comp_Status read cancelled.
                    if ((compStatus.ToLower() == "cancelled") && (WFstatus.ToLower()=="cancelled"))
                    {
                        ancEmpName.Disabled = true;
                        ancEmpName.HRef = "#";
                        ancEmpName.Attributes.Add("style", "text-decoration:none;cursor:none");
                    }
                    else
                    {
                        ancEmpName.Disabled = false;
                        ancEmpName.Attributes.Add("style", "cursor:pointer");
                    }
                }
                
            }
            
            // Runs for every data row, whether or not hdnCompId was found. The label text is
            // parsed with the current culture and rewritten in the session's MDateFormat.
            Label lbl_InDate = (Label)e.Row.Cells[1].FindControl("lbl_InDate");
            lbl_InDate.Text = Convert.ToDateTime(lbl_InDate.Text.ToString()).ToString(Session["MDateFormat"].ToString());

            Label lbl_FromDate = (Label)e.Row.Cells[1].FindControl("lbl_FromDate");
            lbl_FromDate.Text = Convert.ToDateTime(lbl_FromDate.Text.ToString()).ToString(Session["MDateFormat"].ToString());
        }
 
    }
}
