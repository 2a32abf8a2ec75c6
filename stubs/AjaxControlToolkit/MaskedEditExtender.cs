// Stand-in for the AjaxControlToolkit MaskedEditExtender (not served): as the user types in the target text box the
// text is fitted to Mask ('9' a digit, 'L' a letter, 'A' a letter or digit, '?' any character, anything else written
// as it is), and the box takes no more characters than the mask has.
using System.Globalization;

namespace AjaxControlToolkit
{
    public class MaskedEditExtender : TargetControlExtender
    {
        public string Mask
        {
            get { return (string)ViewState["Mask"] ?? string.Empty; }
            set { ViewState["Mask"] = value; }
        }

        protected override string BuildScript()
        {
            return string.Format(CultureInfo.InvariantCulture,
@"(function () {{
  var box = document.getElementById({0}), mask = {1};
  function fits(m, c) {{
    if (m === '9') return /[0-9]/.test(c);
    if (m === 'L') return /[A-Za-z]/.test(c);
    if (m === 'A') return /[A-Za-z0-9]/.test(c);
    return true;
  }}
  function apply(text) {{
    var out = '', i = 0, j = 0;
    while (i < mask.length && j < text.length) {{
      var m = mask.charAt(i);
      if ('9LA?'.indexOf(m) >= 0) {{
        var c = text.charAt(j++);
        if (fits(m, c)) {{ out += c; i++; }}
      }} else {{
        out += m; i++;
        if (text.charAt(j) === m) j++;
      }}
    }}
    return out;
  }}
  box.maxLength = mask.length;
  box.addEventListener('input', function () {{ box.value = apply(box.value); }});
}})();",
                Js(ClientIdOf(TargetControlID)), Js(Mask));
        }
    }
}
