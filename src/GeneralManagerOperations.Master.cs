/*
 * Master page code-behind; its load handler is empty, adding no server logic.
 */
using System;

public partial class GeneralManagerOperations : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
       
    }
}
