// Stand-in for the DevExpress.Web.ASPxEditors namespace (not served): a first-commit file names it in a using
// directive but uses none of its editors, so the namespace is declared and holds nothing.
namespace DevExpress.Web.ASPxEditors
{
}
