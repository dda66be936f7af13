// Stand-in for Microsoft.AspNet.FriendlyUrls, which no registry serves: only the view switch, kept in a cookie.
using System.Web;
using System.Web.Routing;

namespace Microsoft.AspNet.FriendlyUrls
{
    public static class RouteCollectionExtensions
    {
        public static void EnableFriendlyUrls(this RouteCollection routes)
        {
            // This stub registers only the view-switch route. The real EnableFriendlyUrls also
            // maps extensionless URLs to their .aspx pages.
            routes.Add("AspNet.FriendlyUrls.SwitchView", new Route("__FriendlyUrls_SwitchView/{view}",
                new RouteValueDictionary(new { __FriendlyUrls_SwitchViews = true }), new SwitchViewHandler()));
        }
    }

    class SwitchViewHandler : IRouteHandler, IHttpHandler
    {
        public bool IsReusable { get { return true; } }

        public IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            return this;
        }

        public void ProcessRequest(HttpContext context)
        {
            context.Response.Cookies.Add(new HttpCookie("__FriendlyUrls_View", (string)context.Request.RequestContext.RouteData.Values["view"]));
            context.Response.Redirect(context.Request.QueryString["ReturnUrl"]);
        }
    }
}

namespace Microsoft.AspNet.FriendlyUrls.Resolvers
{
    public static class WebFormsFriendlyUrlResolver
    {
        public static bool IsMobileView(HttpContextBase httpContext)
        {
            HttpCookie cookie = httpContext.Request.Cookies["__FriendlyUrls_View"];
            return cookie == null ? httpContext.Request.Browser.IsMobileDevice : cookie.Value == "Mobile";
        }
    }
}
