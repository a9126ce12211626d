/*
 * Lists all business partners in a grid that is loaded only on the first request. The Add button
 * sends the user to the entry page.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using tugasazure.Class;

namespace tugasazure
{
    public partial class _Default : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip the query, so the grid is not refilled from the database then.
            if (Page.IsPostBack) { }
            else
            {
                doBindings();
            }
        }

        /*buat fungsi data maupun binding*/
        public void doBindings()
        {
            cBPartner cBP = new cBPartner();
            SqlDataAdapter sda = cBP.getAll();

            DataSet ds = new DataSet();
            // Fill opens and closes the adapter's connection itself, and the SELECT becomes one
            // table in the DataSet that the grid binds to.
            sda.Fill(ds);
            gvBPartner.DataSource = ds;
            gvBPartner.DataBind();
        }

        protected void btnAdd_Click(object sender, EventArgs e)
        {
            Response.Redirect("AddBPartner.aspx");
        }
    }
}
