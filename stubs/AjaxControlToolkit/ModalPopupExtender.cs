// Stand-in for the AjaxControlToolkit ModalPopupExtender (not served): hides the popup panel, and shows it over a
// page-covering background (BackgroundCssClass) when the target is clicked or when script calls
// $find(BehaviorID).show(); .hide() hides it again.
using System.Globalization;

namespace AjaxControlToolkit
{
    public class ModalPopupExtender : TargetControlExtender
    {
        public string PopupControlID
        {
            get { return (string)ViewState["PopupControlID"] ?? string.Empty; }
            set { ViewState["PopupControlID"] = value; }
        }

        public string BackgroundCssClass
        {
            get { return (string)ViewState["BackgroundCssClass"] ?? string.Empty; }
            set { ViewState["BackgroundCssClass"] = value; }
        }

        /// <summary>The name client script finds the popup's show/hide object by; the client id when not set.</summary>
        public string BehaviorID
        {
            get { return (string)ViewState["BehaviorID"] ?? string.Empty; }
            set { ViewState["BehaviorID"] = value; }
        }

        /// <summary>
        /// The popup is centred in the window each time show runs and is not moved again if the
        /// window is later resized or scrolled, whereas the toolkit's ModalPopupExtender by default
        /// repositions it on both (RepositionMode).
        /// </summary>
        protected override string BuildScript()
        {
            string behaviorId = BehaviorID.Length > 0 ? BehaviorID : ClientID;
            return string.Format(CultureInfo.InvariantCulture,
@"(function () {{
  var popup = document.getElementById({0}), target = document.getElementById({1}), background = null;
  popup.style.display = 'none';
  var behavior = {{
    show: function () {{
      if (!background) {{
        background = document.createElement('div');
        background.className = {2};
        background.style.cssText = 'position:fixed;left:0;top:0;width:100%;height:100%;z-index:10000';
        document.body.appendChild(background);
      }}
      background.style.display = '';
      popup.style.position = 'fixed';
      popup.style.zIndex = '10001';
      popup.style.display = '';
      popup.style.left = Math.max(0, (window.innerWidth - popup.offsetWidth) / 2) + 'px';
      popup.style.top = Math.max(0, (window.innerHeight - popup.offsetHeight) / 2) + 'px';
    }},
    hide: function () {{
      popup.style.display = 'none';
      if (background) background.style.display = 'none';
    }}
  }};
  target.addEventListener('click', function (e) {{ e.preventDefault(); behavior.show(); }});
  var behaviors = window.__modalPopupBehaviors = window.__modalPopupBehaviors || {{}};
  behaviors[{3}] = behavior;
  if (!window.__modalPopupFind) {{
    var find = window.$find;
    window.__modalPopupFind = true;
    window.$find = function (id, parent) {{ return behaviors[id] || (find ? find(id, parent) : null); }};
  }}
}})();",
                Js(ClientIdOf(PopupControlID)), Js(ClientIdOf(TargetControlID)), Js(BackgroundCssClass), Js(behaviorId));
        }
    }
}
