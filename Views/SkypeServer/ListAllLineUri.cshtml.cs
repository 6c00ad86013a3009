#pragma warning disable 1591

namespace ASP
{
    using BRARENEX.Web.Models.Skype;
    
    #line 2 "..\..\SkypeServer\ListAllLineUri.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 8 "..\..\SkypeServer\ListAllLineUri.cshtml"
    using System.Web.WebPages.Html;
    
    #line default
    #line hidden
    
    #line 4 "..\..\SkypeServer\ListAllLineUri.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models;
    
    #line 1 "..\..\SkypeServer\ListAllLineUri.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 5 "..\..\SkypeServer\ListAllLineUri.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\SkypeServer\ListAllLineUri.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "4.1.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/SkypeServer/ListAllLineUri.cshtml")]
    public partial class _Page_Views_SkypeServer_ListAllLineUri_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.LineUriListModel>
    {
        public _Page_Views_SkypeServer_ListAllLineUri_cshtml()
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
            string gridMode = "";
            
            #line 12 "..\..\SkypeServer\ListAllLineUri.cshtml"
 if (Convert.ToBoolean(Request.QueryString["refreshRow"]))
{
            
            #line default
            #line hidden
            
            #line 14 "..\..\SkypeServer\ListAllLineUri.cshtml"
               ViewBag.OneRow = Model.LineUris.FirstOrDefault();
            
            #line default
            #line hidden
            
            #line 15 "..\..\SkypeServer\ListAllLineUri.cshtml"
                                                        
    gridMode = "GridColumns";


}
else
{
            
            #line default
            #line hidden
            
            #line 19 "..\..\SkypeServer\ListAllLineUri.cshtml"
     
    gridMode = Model.CurrentPage > 1 ? "GridRows" : "Grid";
}

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 23 "..\..\SkypeServer\ListAllLineUri.cshtml"
Write(Html.Partial(@gridMode, new GridModel
{
    Columns = new List<GridColumns>() 
    {
        new GridColumns { IsPrimary = true, ColName = "LineURIId", DataCols = "LineURIId" },
        new GridColumns { DisplayName = Localizer.T(Html, "line-uris", "LineURIs"), ColName = "LineURI" },      
        new GridColumns { DisplayName = Localizer.T(Html, "line-uris", "Status"), ColName = "AssignedStatus", ColumnType = ColumnTypes.Dictionary },        
        new GridColumns { DisplayName = Localizer.T(Html, "line-uris", "AssignedTo"), ColName = "AssignedToUserDisplay" },        
        new GridColumns { DisplayName = Localizer.T(Html, "line-uris", "CurrentState"), ColName = "CurrentStateDisplay", ColumnType = ColumnTypes.Dictionary },
    },
    Data = new List<Object>(Model.LineUris),
    PostbackUrl = Url.Action("ListAllLineUri", "SkypeServer") + "?serverRoleId=" + Model.ServerRoleId,
    NoRecordMessage = Localizer.T(Html, "line-uris", "NoLineUriRecord"),
    Pages = new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
       
    Buttons = new List<ButtonModel>()
    {
         new ButtonModel {
                                Name="btnDelResource",
                                ShowIf = @"Obj.AssignedToUserName == """" || Obj.AssignedToUserName == null",
                                DisplayText= Localizer.T(Html, "line-uris","Delete"),
                                Onclick= "SkypeLineURIs.DeleteLineURI(this);",
                                Image= "edit.png"
                                
                            }
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder

}));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
