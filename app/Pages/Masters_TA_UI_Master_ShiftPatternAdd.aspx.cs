/*
 * Handles the shift-pattern add form's actions. Adding requires a company choice and, on success,
 * alerts and moves the browser to the shift-pattern list. Other handlers cancel back to the list,
 * keep the chosen day pattern in the session, and give each company option a tooltip.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;

public partial class Masters_TA_UI_Master_ShiftPatternAdd : Base.BasePage
{

    #region Members
    string strflag = "";
    DataSet ds_Shift = new DataSet();
    ShiftPatternEventData objShiftpattern = new ShiftPatternEventData();
    ShiftEvenData objShift = new ShiftEvenData();
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DataSet ds_Checkuser = new DataSet();
    cls_Common objCommon = new cls_Common();
    private string gstrUserGroupName = string.Empty;
    #endregion

    protected void btn_Add_Click(object sender, EventArgs e)
    {
        // "0" is the placeholder company; choosing it only raises an alert and nothing is saved.
        if (ddlCompany.SelectedValue != "0")
        {
            intCompanyId = Convert.ToInt32(ddlCompany.SelectedValue);
        }
        else
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Alert", "alert('" + rm.GetString("Alert_ShiftpatternSelectCompany", ci) + "');", true);
            return;
        }
        InsertShiftPattern();
        // The success alert and redirect appear only when Count is 0 and strflag is not "true"
        // once InsertShiftPattern has run; otherwise nothing is registered here.
        if (Count == 0)
        {
            if (strflag != "true")
            {
                string strScript = "";
                strScript = "<script language='javascript'>";
                strScript = strScript + "alert('" + rm.GetString("Alert_ShiftPatternsavedsuccessfully", ci) + "');";
                // location.replace loads the list page without leaving the add page in the browser
                // history.
                strScript += "location.replace('TA_UI_Master_ShiftPattern.aspx');";
                strScript += "</script>";
                // The last argument is false because strScript already carries its own script
                // tags, unlike the company alert above, which passes true.
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Alert", strScript, false);
            }
        }
    }



    protected void ddl_NoDays_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void btn_Cancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Masters/TA_UI_Master_ShiftPattern.aspx");
    }



    protected void butSelect_Click(object sender, EventArgs e)
    {
        // Whatever DayPattern returns is kept under the session key "ds_Pattern" for later
        // requests.
        Session["ds_Pattern"] = DayPattern();
    }
    protected void ddlCompany_DataBound(object sender, EventArgs e)
    {
        // The as cast makes the handler skip quietly if the sender is not a DropDownList.
        DropDownList senderCombo = sender as DropDownList;
        if (senderCombo != null)
        {
            foreach (ListItem item in senderCombo.Items)
            {
                // Setting title to the item text lets the browser show each company's full name as
                // a tooltip.
                item.Attributes["title"] = item.Text;
            }
        }
    }
}
