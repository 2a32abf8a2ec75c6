/// <summary>Report header helper; the flexi-eligibility page creates one but calls nothing on it.</summary>
public partial class HeaderInformation
{
}
