/*
 * Finds out whether the request is in the mobile or desktop view and builds a link to switch to
 * the other view. The link comes from the FriendlyUrls switch-view route plus a ReturnUrl holding
 * the current raw URL. When that route is not registered, the control hides itself and SwitchUrl
 * stays null.
 */
using System;
using System.Web;
using System.Web.UI;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace tugasazure
{
    public partial class ViewSwitcher : UserControl
    {
        protected String CurrentView { get; private set; }
        protected String AlternateView { get; private set; }
        protected String SwitchUrl { get; private set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            bool isMobile = WebFormsFriendlyUrlResolver.IsMobileView(new HttpContextWrapper(Context));
            CurrentView = isMobile ? "Mobile" : "Desktop";
            AlternateView = isMobile ? "Desktop" : "Mobile";

            string switchRouteName = "AspNet.FriendlyUrls.SwitchView";
            var switchRoute = System.Web.Routing.RouteTable.Routes[switchRouteName];
            // Without the route no switch link can be built, so the control hides itself.
            if (switchRoute == null)
            {
                Visible = false;
                return;
            }

            string switchUrl = GetRouteUrl(switchRouteName, new { view = AlternateView, __FriendlyUrls_SwitchViews = true });
            // Encoding keeps the raw URL's own ? and & inside the parameter, so /Page?id=1 is sent
            // as %2fPage%3fid%3d1.
            switchUrl += "?ReturnUrl=" + HttpUtility.UrlEncode(Request.RawUrl);
            SwitchUrl = switchUrl;
        }
    }
}
