/*
 * Defines the page class of the ListRbxServers view. It turns one page of backup servers into a
 * GridModel and writes the Grid partial view for it. The same view answers the first render inside
 * Index and the grid's later sort and page requests, which go to PostbackUrl.
 */
#pragma warning disable 1591

namespace ASP
{
    using System.Collections.Generic;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    
    
    /// <summary>
    ///_Page_Views_Rbx_ListRbxServers_cshtml
    ///</summary>
    public class _Page_Views_Rbx_ListRbxServers_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Rbx.RbxServerListModel>
    {
        
        public _Page_Views_Rbx_ListRbxServers_cshtml()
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
            
            #line 1  "..\..\Views\Rbx\ListRbxServers.cshtml"
// ServerId is the primary column and has no heading; the other three columns take their headings
// from the server-backup texts, and Status is marked as a Dictionary column. The paging values
// come from BaseController.Page; for example, 12 servers on page 2 give TotalRecords 12, CurPage 2
// and PageSize 5, the second of three pages.
Write(Html.Partial("Grid", new GridModel
{
    Columns = new List<GridColumns>
    {
        new GridColumns { IsPrimary = true, ColName = "ServerId", DataCols = "ServerId" },
        new GridColumns { DisplayName = Localizer.T(Html, "server-backup", "ServerName"), ColName = "ServerName" },
        new GridColumns { DisplayName = Localizer.T(Html, "server-backup", "LastBackup"), ColName = "LastBackup" },
        new GridColumns { DisplayName = Localizer.T(Html, "server-backup", "Status"), ColName = "Status", ColumnType = ColumnTypes.Dictionary },
    },
    Data = new List<object>(Model.Servers),
    PostbackUrl = Url.Action("ListRbxServers", "Rbx"),
    NoRecordMessage = Localizer.T(Html, "server-backup", "NoServers"),
    Pages = new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
