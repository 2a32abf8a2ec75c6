using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>The in-session pattern of the shift pattern page (Session["ds_Pattern"]: Go starts it, ShiftPatternServer.aspx sets a day of it) and its save.</summary>
public partial class Masters_TA_UI_Master_ShiftPatternAdd
{
    /// <summary>Saves the pattern of the day dropdowns as the in-session pattern (Session["ds_Pattern"], Day{n}_Shift)
    /// and in the database. Count is the number of days left unchosen; strflag "true" when it has alerted.</summary>
    private void InsertShiftPattern()
    {
        short days;
        Int16.TryParse(ddl_NoDays.SelectedValue, out days);
        string message = null;
        if (txt_PatternName.Text.Trim() == "") message = rm.GetString("PatternName_Enter", ci);
        else if (days == 0) message = rm.GetString("Validator_SelectNumberOfDays", ci);

        DataSet ds = DayPattern();
        DataRow row = ds.Tables[0].Rows[0];
        if (message == null && Count > 0) message = rm.GetString("ReqField_SelectDay", ci);
        if (message != null)
        {
            strflag = "true";
            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + message + "');", true);
            return;
        }
        Session["ds_Pattern"] = ds;
        objShiftpattern.InsertShiftPattern(txt_PatternName.Text.Trim(), intCompanyId, days, row, Convert.ToInt32(Session["EmpAutoID"]));
    }

    /// <summary>The pattern of the day dropdowns: one row of Day{n}_Shift columns; a day left unchosen stays empty and counts in Count.</summary>
    private DataSet DayPattern()
    {
        short days;
        Int16.TryParse(ddl_NoDays.SelectedValue, out days);
        DataSet ds = new DataSet();
        DataTable table = ds.Tables.Add();
        DataRow row = table.NewRow();
        for (int d = 1; d <= days; d++)
        {
            table.Columns.Add("Day" + d + "_Shift", typeof(int));
            DropDownList ddl = Table1.FindControl("ddl_Pattern" + d) as DropDownList;
            int shiftId;
            if (ddl != null && int.TryParse(ddl.SelectedValue, out shiftId)) row[d - 1] = shiftId;
            else Count++;
        }
        table.Rows.Add(row);
        return ds;
    }
}
