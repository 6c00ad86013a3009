#pragma warning disable 1591

namespace ASP
{
    using BRARENEX.Web.Models.Skype;
    
    #line 2 "..\..\SkypeServer\ListAllSIPFederatedDomains.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 8 "..\..\SkypeServer\ListAllSIPFederatedDomains.cshtml"
    using System.Web.WebPages.Html;
    
    #line default
    #line hidden
    
    #line 4 "..\..\SkypeServer\ListAllSIPFederatedDomains.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models;
    
    #line 6 "..\..\SkypeServer\ListAllSIPFederatedDomains.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 5 "..\..\SkypeServer\ListAllSIPFederatedDomains.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\SkypeServer\ListAllSIPFederatedDomains.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "4.1.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/SkypeServer/ListAllSIPFederatedDomains.cshtml")]
    public partial class _Page_Views_SkypeServer_ListAllSIPFederatedDomains_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.SkypeFederatedDomainListModel>
    {
        public _Page_Views_SkypeServer_ListAllSIPFederatedDomains_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
WriteLiteral("\r\n\r\n");

            
            #line 10 "..\..\SkypeServer\ListAllSIPFederatedDomains.cshtml"
Write(Html.Partial("Grid", new GridModel
{
    Columns = new List<GridColumns> 
    {
        new GridColumns { IsPrimary = true, ColName = "DomainName", DataCols = "DomainName,ServerRoleId,DomainType" },
        new GridColumns { DisplayName = Localizer.T(Html, "federated-domains", "SIPDomainName"), ColName = "DomainName" },
        new GridColumns { DisplayName = Localizer.T(Html, "federated-domains", "Status"), ColName = "Status", ColumnType = ColumnTypes.Dictionary },       
        new GridColumns { DisplayName = Localizer.T(Html, "federated-domains", "Comment"), ColName = "Comment" },
    },
    Data = new List<Object>(Model.FederatedDomains),
    PostbackUrl = Url.Action("ListAllSIPFederatedDomains", "SkypeServer") + "?serverRoleId=" + Model.ServerRoleId,
    NoRecordMessage = Localizer.T(Html, "federated-domains", "NoFederatedDomainsRecord"),

    Buttons = new List<ButtonModel>()
    {
         new ButtonModel {                              
                                DisplayText = Localizer.T(Html, "federated-domains", "Delete"),
                                Onclick = "SkypeFederatedDomains.DeleteFederatedDomain(this);"
                               
                                
                            }
    }
})
);

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
