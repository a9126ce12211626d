/*Stand-in untuk Microsoft.AspNet.FriendlyUrls (tidak ada di NuGet): hanya yang dipanggil RouteConfig dan ViewSwitcher*/
using System.IO;
using System.Web;
using System.Web.Compilation;
using System.Web.Routing;
using System.Web.UI;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace Microsoft.AspNet.FriendlyUrls
{
    /// <summary>
    /// Only Off exists in this stub, while the library's enum also has Permanent and Temporary.
    /// </summary>
    public enum RedirectMode { Off }

    public class FriendlyUrlSettings
    {
        public RedirectMode AutoRedirectMode { get; set; }
    }

    public static class FriendlyUrlsExtensions
    {
        /// <summary>
        /// The settings argument is ignored here, so AutoRedirectMode has no effect; in the library
        /// it controls redirecting .aspx requests to extensionless URLs.
        /// </summary>
        public static void EnableFriendlyUrls(this RouteCollection routes, FriendlyUrlSettings settings)
        {
            routes.Add("AspNet.FriendlyUrls.SwitchView", new Route("__FriendlyUrls_SwitchView/{view}",
                new RouteValueDictionary { { "__FriendlyUrls_SwitchViews", true } }, new SwitchViewHandler()));
            routes.Add(new PageRoute());
        }
    }

    /*/About -> ~/About.aspx, / -> ~/Default.aspx; di mobile view master X.Master diganti X.Mobile.Master*/
    class PageRoute : RouteBase, IRouteHandler
    {
        public override RouteData GetRouteData(HttpContextBase context)
        {
            string path = context.Request.AppRelativeCurrentExecutionFilePath.TrimEnd('/');
            path = (path == "~" ? "~/Default" : path) + ".aspx";
            // Only a path that names an existing .aspx file is routed, while the library also
            // serves a page for a longer path and passes the rest as URL segments.
            if (!File.Exists(context.Server.MapPath(path))) return null;
            RouteData data = new RouteData(this, this);
            data.DataTokens["page"] = path;
            return data;
        }

        public override VirtualPathData GetVirtualPath(RequestContext requestContext, RouteValueDictionary values)
        {
            return null;
        }

        public IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            Page page = (Page)BuildManager.CreateInstanceFromVirtualPath((string)requestContext.RouteData.DataTokens["page"], typeof(Page));
            if (WebFormsFriendlyUrlResolver.IsMobileView(requestContext.HttpContext))
            {
                page.PreInit += (sender, e) =>
                {
                    string mobile = page.MasterPageFile.Replace(".Master", ".Mobile.Master");
                    if (File.Exists(requestContext.HttpContext.Server.MapPath(mobile))) page.MasterPageFile = mobile;
                };
            }
            return page;
        }
    }

    /*simpan view yang dipilih di cookie, lalu kembali ke ReturnUrl*/
    class SwitchViewHandler : IRouteHandler, IHttpHandler
    {
        public bool IsReusable { get { return true; } }

        public IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            return this;
        }

        public void ProcessRequest(HttpContext context)
        {
            context.Response.Cookies.Add(new HttpCookie(WebFormsFriendlyUrlResolver.ViewCookie, (string)context.Request.RequestContext.RouteData.Values["view"]));
            context.Response.Redirect(context.Request.QueryString["ReturnUrl"] ?? "~/", false);
        }
    }
}

namespace Microsoft.AspNet.FriendlyUrls.Resolvers
{
    public class WebFormsFriendlyUrlResolver
    {
        internal const string ViewCookie = "FriendlyUrls.View";

        public static bool IsMobileView(HttpContextBase httpContext)
        {
            HttpCookie cookie = httpContext.Request.Cookies[ViewCookie];
            return cookie != null ? cookie.Value == "Mobile" : httpContext.Request.Browser.IsMobileDevice;
        }
    }
}
