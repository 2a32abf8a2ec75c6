// Employees: the comma list of the employee list's selected rows.
public partial class LeaveEventData
{
    /// <summary>The non-empty items of a comma list (the ids a grid's checkboxes put in a hidden field).</summary>
    public string[] commaStringToArray(string strComma)
    {
        return (strComma ?? "").Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
    }
}
