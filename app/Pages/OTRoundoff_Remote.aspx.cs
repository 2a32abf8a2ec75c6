/*
 * Answers a request with an HTML fragment for one row of a rounding table: start-time, end-time
 * and rounded-as text boxes plus a delete button, all tagged with a numeric controlID from the
 * query string. Page_Load builds a ResourceManager from the session's active language and captures
 * the thread culture. GenerateControls then uses both to embed localized alert texts into the
 * inline JavaScript handlers. The fragment is written only when controlID is present and
 * non-empty; otherwise the page runs its normal lifecycle.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Resources;
using System.Globalization;
using System.Reflection;

public partial class Organization_Settings_OTRoundoff_Remote : Base.BasePage
{
    private int PolicyID;
    private string Policy;
    private int controlID;

    /// <summary>
    /// Set in Page_Load before GenerateControls runs, since every alert text in the markup is read
    /// through these two fields.
    /// </summary>
    System.Resources.ResourceManager rm;
    System.Globalization.CultureInfo ci;

    protected override void Page_Load(object sender, EventArgs e)
    {
        GC.Collect();
        base.Page_Load(sender, e);

        // Convert.ToString turns a missing session entry into an empty string, so the resource
        // base name comes straight from the session with no fallback.
        string resourceName = Convert.ToString(Session["Session_ActiveLanguage"]);
        Assembly dll = Assembly.Load("App_GlobalResources");
        rm = new System.Resources.ResourceManager(resourceName, dll);
        ci = System.Threading.Thread.CurrentThread.CurrentCulture;

        // Both null and empty are rejected here, but a non-numeric value still reaches
        // Convert.ToInt32 and throws a FormatException.
        if (Request.QueryString["controlID"] != null && Request.QueryString["controlID"] != "")
        {
            controlID = Convert.ToInt32(Request.QueryString["controlID"].ToString());
            GenerateControls();
        }
    }

    private void GenerateControls()
    {
        // Discards anything already buffered so the response body holds only this fragment.
        Response.Clear();
        string strControls = "";
        // Every id and name gets controlID appended, so controlID=3 yields tbl_LeavePolicy3,
        // txt_From3, txt_To3, txt_RoundedAs3 and Del_Button3. The client script uses the number to
        // find the row's fields.
        strControls = strControls + "<div id='tbl_LeavePolicy" + controlID + "' width='100%'>";
        strControls = strControls + "<div class='row pull-left-button'>";

        // RoundoffValidation receives controlID and thirteen messages by position, so their order
        // must stay identical across all three inputs. If a key is missing, GetString returns
        // null, and concatenating null gives an empty string, so that argument becomes ''.
        strControls = strControls + "<div class='col-md-3'><input type='text' placeholder='Start Time(hh:mm)' style=\"margin-bottom:15px\"  name='txt_From" + controlID + "'  ID='txt_From" + controlID + "' Class='form-control' onpaste='return false' ondrop='return false' oncut='return false' EnableViewState='true' runat='server' MaxLength='5' onblur=\"javascript:return RoundoffValidation(this," + controlID + ",'" + rm.GetString("Alert_EnterStartTimeTheRangeis", ci) + "','" + rm.GetString("Alert_EntervalidStartTime", ci) + "','" + rm.GetString("Alert_GivenStartTimeshouldbegreaterthanoneminuteofpreviousEndTimePleaseverify", ci) + "','" + rm.GetString("Alert_GivenStartTimeshouldbelesserthancurrentEndTimePleaseverify", ci) + "','" + rm.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTime", ci) + "','" + rm.GetString("Alert_EntervalidEndTimehhmm", ci) + "','" + rm.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTimeandmaximumof", ci) + "','" + rm.GetString("Alert_EndTimeshouldbegreaterthanStartTime", ci) + "','" + rm.GetString("Alert_GivenEndTimeshouldbelesserthanoneminuteofnextStartTimePleaseverify", ci) + "','" + rm.GetString("Alert_GivenEndTimeshouldbegreaterthancurrentStartTimePleaseverify", ci) + "','" + rm.GetString("Alert_EnterRoundedAsTheRangeis", ci) + "','" + rm.GetString("Alert_EntervalidRoundedAs", ci) + "','" + rm.GetString("Alert_EnterRoundedAsTheRangeis", ci) + "');\"/></div>";

        strControls = strControls + "<div class='col-md-3'><input type='text' placeholder='End Time(hh:mm)' style=\"margin-bottom:15px\" name='txt_To" + controlID + "'  ID='txt_To" + controlID + "' Class='form-control' onpaste='return false' ondrop='return false' oncut='return false' EnableViewState='true' runat='server' MaxLength='5' onblur=\"javascript:return RoundoffValidation(this," + controlID + ",'" + rm.GetString("Alert_EnterStartTimeTheRangeis", ci) + "','" + rm.GetString("Alert_EntervalidStartTime", ci) + "','" + rm.GetString("Alert_GivenStartTimeshouldbegreaterthanoneminuteofpreviousEndTimePleaseverify", ci) + "','" + rm.GetString("Alert_GivenStartTimeshouldbelesserthancurrentEndTimePleaseverify", ci) + "','" + rm.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTime", ci) + "','" + rm.GetString("Alert_EntervalidEndTimehhmm", ci) + "','" + rm.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTimeandmaximumof", ci) + "','" + rm.GetString("Alert_EndTimeshouldbegreaterthanStartTime", ci) + "','" + rm.GetString("Alert_GivenEndTimeshouldbelesserthanoneminuteofnextStartTimePleaseverify", ci) + "','" + rm.GetString("Alert_GivenEndTimeshouldbegreaterthancurrentStartTimePleaseverify", ci) + "','" + rm.GetString("Alert_EnterRoundedAsTheRangeis", ci) + "','" + rm.GetString("Alert_EntervalidRoundedAs", ci) + "','" + rm.GetString("Alert_EnterRoundedAsTheRangeis", ci) + "');\"/></div>";

        // Same handler and message list as the two time boxes; the script tells the fields apart
        // by the element passed as this.
        strControls = strControls + "<div class='col-md-3'><input type='text' placeholder='Rounded As(hh:mm)' style=\"margin-bottom:15px\" name='txt_RoundedAs" + controlID + "'  ID='txt_RoundedAs" + controlID + "' Class='form-control' onpaste='return false' ondrop='return false' oncut='return false' EnableViewState='true' runat='server' MaxLength='5' onblur=\"javascript:return RoundoffValidation(this," + controlID + ",'" + rm.GetString("Alert_EnterStartTimeTheRangeis", ci) + "','" + rm.GetString("Alert_EntervalidStartTime", ci) + "','" + rm.GetString("Alert_GivenStartTimeshouldbegreaterthanoneminuteofpreviousEndTimePleaseverify", ci) + "','" + rm.GetString("Alert_GivenStartTimeshouldbelesserthancurrentEndTimePleaseverify", ci) + "','" + rm.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTime", ci) + "','" + rm.GetString("Alert_EntervalidEndTimehhmm", ci) + "','" + rm.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTimeandmaximumof", ci) + "','" + rm.GetString("Alert_EndTimeshouldbegreaterthanStartTime", ci) + "','" + rm.GetString("Alert_GivenEndTimeshouldbelesserthanoneminuteofnextStartTimePleaseverify", ci) + "','" + rm.GetString("Alert_GivenEndTimeshouldbegreaterthancurrentStartTimePleaseverify", ci) + "','" + rm.GetString("Alert_EnterRoundedAsTheRangeis", ci) + "','" + rm.GetString("Alert_EntervalidRoundedAs", ci) + "','" + rm.GetString("Alert_EnterRoundedAsTheRangeis", ci) + "');\"/></div>";

        // removeRowOT gets the row number, the button itself and a localized message. The closing
        // tags here end the button's column div and the row div opened above.
        strControls = strControls + "<div class='col-md-3'><button type=\"button\" style=\"margin-left:0px\" id=\"Del_Button" + controlID + "\" class=\"btn save-btn\" runat=\"server\" OnClick=\"javascript:return removeRowOT(" + controlID + ",this,'" + rm.GetString("Alert_Deleteonebyonefromlastdata", ci) + "');\"><span class=\"fa fa-trash-o\"></span>  Delete</button> </div></div>";

        // Closes the outer tbl_LeavePolicy container opened first.
        strControls = strControls + "</div >";
        Response.Write(strControls);
        // Stops page processing right after the write, which in ASP.NET raises a
        // ThreadAbortException, so no further page markup is appended to the fragment.
        Response.End();
    }
}
