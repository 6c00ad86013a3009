namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Mvc.Razor;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using System.Web.WebPages.Scope;
    using BRARENEX.Web;

    
    #line 1 "..\..\Views\SkypeServer\ListXmppFederatedPartners.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\SkypeServer\ListXmppFederatedPartners.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\SkypeServer\ListXmppFederatedPartners.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\SkypeServer\ListXmppFederatedPartners.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\SkypeServer\ListXmppFederatedPartners.cshtml"
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\SkypeServer\ListXmppFederatedPartners.cshtml"
    using BRARENEX.Web.Models.Skype;
    
    #line default
    #line hidden
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SkypeServer/ListXmppFederatedPartners.cshtml")]
    public class _Page_Views_SkypeServer_ListXmppFederatedPartners_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.SkypeXmppFederatedPartnersListModel> {
        public _Page_Views_SkypeServer_ListXmppFederatedPartners_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 3 "..\..\Views\SkypeServer\ListXmppFederatedPartners.cshtml"
Write(Html.HiddenFor(m => m.SkypeServerRoleId));

            
            #line default
            #line hidden

WriteLiteral("\r\n");

            
            #line 5 "..\..\Views\SkypeServer\ListXmppFederatedPartners.cshtml"
 Write(Html.Partial("Grid", new GridModel
       {
           Columns = new List<GridColumns>
                         {
                             new GridColumns
                             {
                                 IsPrimary = true,
                                 ColName = "DomainName",
                                 DataCols = "DomainName, SkypeServerId,ServerRoleId",
                             },
                             new GridColumns
                             {
                                 DisplayName = Localizer.T(Html, "manage-sfp", "PrimaryDomain"),
                                 ColName = "DomainName",
                             },
                             new GridColumns
                             {
                                 DisplayName = Localizer.T(Html, "manage-sfp", "AdditionalDomains"),
                                 ColName = "AdditionalDomainsName",
                             },
                             new GridColumns
                             {
                                 DisplayName = Localizer.T(Html, "manage-sfp", "PartnerType"),
                                 ColName = "PartnerTypeDisp",
                             },
                             new GridColumns
                             {
                                 DisplayName = Localizer.T(Html, "manage-sfp", "Description"),
                                 ColName = "Description",
                             },
                         },
           Data = new List<object>(Model.XmppFederatedDomains),
           PostbackUrl = Url.Action("ListXmppFederatedPartners", "SkypeServer") + "?serverRoleId=" + Model.SkypeServerRoleId,
           NoRecordMessage = Localizer.T(Html, "manage-sfp", "NoXmppFedPart"),
           Pages = new GridPages
           {
               TotalRecords = Model.TotalRecords,
               CurPage = Model.CurrentPage,
               PageSize = Model.PageSize,
           },
           Buttons = new List<ButtonModel>
                         {
                             new ButtonModel
                             {
                                 Name = "btnEditResource",
                                 DisplayText = Localizer.T(Html, "manage-sfp", "Edit"),
                                 Onclick = "SkypeXmppFederatedPartners.EditSkypeXmppFederatedPartners(this);",
                                 Image = "edit.png",
                             },
                             new ButtonModel
                             {
                                 Name = "btnDelResource",
                                 DisplayText = Localizer.T(Html, "manage-sfp", "Delete"),
                                 Onclick = "SkypeXmppFederatedPartners.DeleteSkypeXmppFederatedPartners(this);",
                                 Image = "edit.png",
                             },
                         },
           CurSortField = Model.SortBy,
           CurSortOrder = Model.SortOrder,
       })); 

            
            #line default
            #line hidden

WriteLiteral("\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
