/// <summary>Report data class; the flexi-eligibility page creates one but calls nothing on it.</summary>
public partial class GetReports
{
}
