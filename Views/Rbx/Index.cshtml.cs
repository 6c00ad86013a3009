/*
 * Defines the page class of the Rbx Index view, the default route. It sets the title and two
 * breadcrumbs from the server-backup texts and clears the buttons. It then writes a grid
 * container, fills it with the ListRbxServers child action, and adds the script that binds the
 * container as the servers grid.
 */
#pragma warning disable 1591

namespace ASP
{
    using System.Collections.Generic;
    using System.Web.Mvc.Html;
    
    
    /// <summary>
    ///_Page_Views_Rbx_Index_cshtml
    ///</summary>
    public class _Page_Views_Rbx_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        
        public _Page_Views_Rbx_Index_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 1  "..\..\Views\Rbx\Index.cshtml"
 
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "server-backup", "TH-ServerListing");
    Model.BredCrums = new List<string>() { BRARENEX.Web.Common.Localizer.T(Html, "server-backup", "Quick-Link1-ManageServers"), 
        BRARENEX.Web.Common.Localizer.T(Html, "server-backup", "Quick-Link1-MyServer")
    };

    Model.Buttons = null;

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div id=\"RbxServersGridContainer\" class=\"GridContainer\">\r\n");

            
            #line 15 "..\..\Views\Rbx\Index.cshtml"
// RenderAction writes the child action's output at this point, between the container's opening and
// closing tags, so the grid is already in place when the script binds it.
Html.RenderAction("ListRbxServers", "Rbx");

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    Servers.BindServersGrid($(\"#RbxServersGridContainer\"));\r\n" +
"</script>");

        }
    }
}
#pragma warning restore 1591
