using System.Web;

/// <summary>The application class that Global.asax (through ASP.global_asax) stands on.</summary>
public class Global : HttpApplication
{
}
