/*
 * Code-behind for the mobile master page, and its load handler is empty.
 */
using System;
using System.Web;
using System.Web.UI;

namespace tugasazure
{
    public partial class Site_Mobile : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
