/// <summary>The report viewer's ShowReport creates one and never uses it.</summary>
public class Reports
{
}
