/*
 * Works out whether the request is shown in mobile or desktop view and builds a link to switch to
 * the other view. Page_Load sets CurrentView and AlternateView first. If the friendly-URL
 * switch-view route is registered, it then builds SwitchUrl for the alternate view, carrying the
 * current raw URL back as ReturnUrl; otherwise the control is hidden.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Routing;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace SyncfusionASPNETApplication21
{
    public partial class ViewSwitcher : System.Web.UI.UserControl
    {
        protected string CurrentView
        {
            get;
            private set;
        }

        protected string AlternateView
        {
            get;
            private set;
        }
        protected string SwitchUrl
        {
            get;
            private set;
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            var isMobileView = WebFormsFriendlyUrlResolver.IsMobileView(new HttpContextWrapper(Context));
            // The two views are always opposites.
            CurrentView = isMobileView ? "Mobile" : "Desktop";
            AlternateView = isMobileView ? "Desktop" : "Mobile";

            var switchViewRouteName = "AspNet.FriendlyUrls.SwitchView";
            RouteBase switchViewRoute = RouteTable.Routes[switchViewRouteName];
            // When the route is missing, SwitchUrl stays unset and the control does not render.
            if (switchViewRoute == null)
            {
                // If friendly urls are not configured, then turn off this user control
                Visible = false;
            }
            else
            {
                // Generate the url for the alternate view
                var switchViewUrl = GetRouteUrl(switchViewRouteName, new { view = AlternateView, __FriendlyUrls_SwitchViews = true });
                // Append a querystring parameter with the return url
                switchViewUrl = switchViewUrl + "?ReturnUrl=" + HttpUtility.UrlEncode(Request.RawUrl);
                // The raw URL is encoded so its own query characters do not break the ReturnUrl
                // parameter.
                SwitchUrl = switchViewUrl;
            }
        }
    }
}
