/*
 * Serves a background request that sets one day's shift value in every row of the shift pattern
 * data set kept in session, then ends the response without rendering the page. Page_Load converts
 * the ddlno and newvalue query values and passes them to UpdateShiftPattern only when both are
 * present.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Resources;
using System.Web.Profile;

public partial class Masters_ShiftPatternServer : Base.BasePage
{
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }


    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        Response.Clear();

        if (Request.QueryString["newvalue"] != null && Request.QueryString["ddlno"] != null)
        {
            UpdateShiftPattern(Convert.ToInt32(Request.QueryString["ddlno"].ToString()), Convert.ToInt32(Request.QueryString["newvalue"].ToString()));
        }


        Response.End();
    }

    private void UpdateShiftPattern(int ddlno, int  newvalue)
    {
        DataSet ds = new DataSet();

        ds = (DataSet)Session["ds_Pattern"];
        // Nothing changes when no pattern data set, or one without tables, is in session.
        if (ds == null || ds.Tables.Count == 0)
            return;
        // For ddlno 3 the target column is Day3_Shift.
        string daycol = "Day" + ddlno + "_Shift";
      

        foreach (DataRow dr  in ds.Tables[0].Rows)
        { 
            dr[daycol] = newvalue;
        
        } 
        Session["ds_Pattern"] = ds; 

    }
   
}
