/*
 * Handles the general manager sign-in form: each page load empties the session, and the submit
 * handler passes the typed username and password in a PropertiesLayer object to Main.gmologinform,
 * then checks the first returned row. When that row's first two columns, trimmed, equal the typed
 * values, both are stored in the session and the browser is sent to Managerdashboard.aspx;
 * otherwise an error message is shown in lblerror.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Data;
public partial class login : System.Web.UI.Page
{
        /**********************login**********************************
        * USER(s): general manager
        * entity (s) : login 
        * DESCRIPTION: General manager login to the system Input
        *              username and password as informed by the 
        *              system administrator
        *******************************************************************/

        protected void Page_Load(object sender, EventArgs e)
        {
                                    
            Session["username"] = null;
            Session["password"] = null;    
           

            Session.Remove("username");
            Session.Remove("password");

            // Load also runs on postbacks, so the session is emptied before btnsubmit_Click runs,
            // and only a matching submit leaves values in it.
            Session.RemoveAll();
            
            
        }
        PropertiesLayer variables = new PropertiesLayer();
        Main signin = new Main();
        DataTable table = new DataTable();
        string username;
        string password;
        protected void btnsubmit_Click(object sender, EventArgs e)
        {
           
            variables.username = txtusername.Value;
            variables.password = txtpass.Value;
            
            table=signin.gmologinform(variables);
            if (table != null && table.Rows.Count > 0)
            {
                username= table.Rows[0][0].ToString().Trim();
                password= table.Rows[0][1].ToString().Trim();
                // The comparison is case-sensitive and uses the untrimmed input, so typed text
                // with leading or trailing spaces never matches.
                if (username == txtusername.Value && password == txtpass.Value)
                {
                    Session["username"] = username;
                    Session["password"] = password;
                    Response.Redirect("Managerdashboard.aspx");
                }
                else if (username != txtusername.Value || password != txtpass.Value)
                {
                    lblerror.InnerText = "You are not allowed";
                }
            }
            else
            {
                // Reached when the query returns null or no rows.
                lblerror.InnerText = "Username or Password Is incorrect";
                lblerror.Style["color"] = "Red";
            }
           
        }
}
