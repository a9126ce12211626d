/*
 * Code-behind for the main master page, and its load handler is empty.
 */
using System;
using System.Web.UI;

namespace tugasazure
{
    public partial class SiteMaster : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
