/*
 * Sends each request for the default page either to the login page or to the maintenance page,
 * based on the SYSMAINTENANCE app setting.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


public partial class _Default : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        mainlib.mainfunc me = new mainlib.mainfunc();

        String systemmaintenance = me.ISDBNULLT(System.Configuration.ConfigurationManager.AppSettings["SYSMAINTENANCE"]);

        // An empty setting is treated like "0", so the maintenance page is shown only when a value
        // is set and differs from "0".
        if(systemmaintenance.Length==0)
        {
            Response.Redirect("Login.aspx");
            return;       
        }
        else if(systemmaintenance.Equals("0"))
        {
            Response.Redirect("Login.aspx");
            return;       
        }
        else
        {
            // Any other value, such as "1" or "yes", ends up here.
            Response.Redirect("UTL_SYSMAINTENANCE.aspx");
            return;
        }
    }

}
