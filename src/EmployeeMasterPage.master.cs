/*
 * Greets the signed-in employee on the first load of this master page, using the name in the first
 * row of details looked up by the Emp session value. A link button leads to the logout page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class Employee_EmployeeMasterPage : System.Web.UI.MasterPage
{
    private Pservice PS = new Pservice();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["Emp"] != null)
            {
                // If no row matches, Label1 keeps the text from its markup.
                if (PS.GetEMPDetails(Session["Emp"].ToString()).Rows.Count > 0)
                    Label1.Text = "Hello " +PS.GetEMPDetails(Session["Emp"].ToString()).Rows[0]["Fname"].ToString() + " "+ PS.GetEMPDetails(Session["Emp"].ToString()).Rows[0]["Lname"].ToString();
            }
        }
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        Response.Redirect("EmpLogoutPage.aspx");
    }
}
