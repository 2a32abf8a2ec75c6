// Stand-in for the AjaxControlToolkit AutoCompleteExtender (not served): as the user types in the target text box
// (at least MinimumPrefixLength characters) it posts {prefixText, count} as JSON to ServicePath/ServiceMethod (a
// script web service, or the page's own method when ServicePath is empty) and offers the returned strings as a list.
using System.Globalization;

namespace AjaxControlToolkit
{
    public class AutoCompleteExtender : TargetControlExtender
    {
        public string ServicePath
        {
            get { return (string)ViewState["ServicePath"] ?? string.Empty; }
            set { ViewState["ServicePath"] = value; }
        }

        public string ServiceMethod
        {
            get { return (string)ViewState["ServiceMethod"] ?? string.Empty; }
            set { ViewState["ServiceMethod"] = value; }
        }

        public int MinimumPrefixLength
        {
            get { object o = ViewState["MinimumPrefixLength"]; return o == null ? 3 : (int)o; }
            set { ViewState["MinimumPrefixLength"] = value; }
        }

        public int CompletionSetCount
        {
            get { object o = ViewState["CompletionSetCount"]; return o == null ? 10 : (int)o; }
            set { ViewState["CompletionSetCount"] = value; }
        }

        protected override string BuildScript()
        {
            string path = ServicePath.Length > 0 ? ResolveClientUrl(ServicePath) : Page.Request.Path;
            return string.Format(CultureInfo.InvariantCulture,
@"(function () {{
  var box = document.getElementById({0}), listId = {0} + '_completions';
  var list = document.getElementById(listId);
  if (!list) {{
    list = document.createElement('datalist');
    list.id = listId;
    document.body.appendChild(list);
  }}
  box.setAttribute('list', listId);
  box.setAttribute('autocomplete', 'off');
  box.addEventListener('input', function () {{
    if (box.value.length < {2}) return;
    var request = new XMLHttpRequest();
    request.open('POST', {1}, true);
    request.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
    request.onload = function () {{
      if (request.status !== 200) return;
      var reply = JSON.parse(request.responseText), items = reply.d || reply;
      list.innerHTML = '';
      for (var i = 0; i < items.length; i++) {{
        var option = document.createElement('option');
        option.value = items[i];
        list.appendChild(option);
      }}
    }};
    request.send(JSON.stringify({{ prefixText: box.value, count: {3} }}));
  }});
}})();",
                Js(ClientIdOf(TargetControlID)), Js(path + "/" + ServiceMethod), MinimumPrefixLength, CompletionSetCount);
        }
    }
}
