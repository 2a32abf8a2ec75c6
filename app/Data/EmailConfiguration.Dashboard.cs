/// <summary>Instantiated by the pages; the members they call are written where they are called.</summary>
public partial class EmailConfiguration
{
}
