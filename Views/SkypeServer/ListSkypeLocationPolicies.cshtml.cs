#pragma warning disable 1591

namespace ASP
{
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
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Skype;
    
    #line 2 "..\..\Views\SkypeServer\ListSkypeLocationPolicies.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\SkypeServer\ListSkypeLocationPolicies.cshtml"
    using resource = BRARENEX.Web.Common.Localizer;
    
    #line default
    #line hidden
    
    
    #line 1 "..\..\Views\SkypeServer\ListSkypeLocationPolicies.cshtml"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "2.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SkypeServer/ListSkypeLocationPolicies.cshtml")]
    public partial class _Page_Views_SkypeServer_ListSkypeLocationPolicies_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.LocationPolicyListModel>
    {
        public _Page_Views_SkypeServer_ListSkypeLocationPolicies_cshtml()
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

            
            #line 18 "..\..\Views\SkypeServer\ListSkypeLocationPolicies.cshtml"
Write(Html.HiddenFor(m => m.SkypeServerRoleId));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 21 "..\..\Views\SkypeServer\ListSkypeLocationPolicies.cshtml"
Write(Html.Partial("Grid", new GridModel()
                       {
                           Columns = new List<GridColumns>()
                   {
                       new GridColumns()
                       {
                           IsPrimary = true, ColName = "Name", DataCols = "Name" ,
                         
                       },
                       new GridColumns(){DisplayName= resource.T(Html, "manage-slp", "Name"),ColName="Name"},                                             
                       new GridColumns(){DisplayName =resource.T(Html, "manage-slp", "E911"), ColName="UseLocationForE911Only"},
                       new GridColumns(){DisplayName =resource.T(Html, "manage-slp", "PstnUsage"), ColName="PstnUsage"}                       
                   },
                           Data = new List<object>(Model.LocationPolicy),
                           PostbackUrl = Url.Action("ListSkypeLocationPolicies", "SkypeServer") + "?serverRoleId=" + Model.SkypeServerRoleId,
                           NoRecordMessage = resource.T(Html, "manage-slp", "NoSPCP"),
                           Pages = new GridPages()
                                       {
                                           TotalRecords = Model.TotalRecords,
                                           CurPage = Model.CurrentPage,
                                           PageSize = Model.PageSize
                                       },
                           Buttons = new List<ButtonModel>()
                                         {
                                              new ButtonModel()
                                              {
                                                  Name = "btnEditResource",DisplayText=resource.T(Html, "manage-sppp", "Edit"),
                                                  Onclick = "SkypeLocationPolicy.EditSkypeLocationPolicy(this);",
                                                  Image = "edit.png"
                                              },
                                                   new ButtonModel()
                                              {
                                                  Name = "btnDelResource",DisplayText=resource.T(Html, "manage-sppp", "Delete"),
                                                  Onclick = "SkypeLocationPolicy.DeleteSkypeLocationPolicy(this);",
                                                  Image = "edit.png"
                                              }
                                         },
                           CurSortField = Model.SortBy,
                           CurSortOrder = Model.SortOrder
                       }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
