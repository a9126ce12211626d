/*
 * Saves a new business partner from the form's five text boxes through cBPartner.insertData,
 * records the creator as a fixed name, and reports the result in the info label. A successful save
 * clears the boxes. A failed insert or any thrown exception keeps the typed values and shows a
 * failure message.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using tugasazure.Class;

namespace tugasazure
{
    public partial class AddBPartner : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Page.IsPostBack) { }
            
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            cBPartner cBP = new cBPartner();
            try {
                if (cBP.insertData(txtCode.Text, txtName.Text, txtDescription.Text, txtPhone.Text, txtEmail.Text, "Administrator"))
                {
                    info.Text = "Success Save Data";
                    clearText();
                }
                else
                {
                    info.Text = "Failed to Save Data";
                }

            }  catch (Exception ex)
            {
                // The exception's message is shown directly on the page.
                info.Text = "Failed to Save Data. Error : " + ex.Message;
            }
        }

        /*Fungsi baru berupa clearText, agar memudahkan*/
        public void clearText()
        {
            txtCode.Text = "";
            txtName.Text = "";
            txtDescription.Text = "";
            txtPhone.Text = "";
            txtEmail.Text = "";

        }
    }
}
