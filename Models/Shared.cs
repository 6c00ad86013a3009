/*
 * Holds the models shared by the panel's pages. TemplateModel carries the title, breadcrumbs and
 * buttons that views set; ListModel adds the paging and sort state that BaseController.Page fills;
 * GridModel, with its columns, pages and buttons, describes a grid handed to the Grid partial
 * view.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Shared
{
    public class TemplateModel
    {
        public string Title { get; set; }
        public List<string> BredCrums { get; set; }
        public List<ButtonModel> Buttons { get; set; }
    }

    public class ListModel : TemplateModel
    {
        /// <summary>
        /// TotalRecords counts every row before paging, and CurrentPage is 1-based, so page 2 with
        /// a PageSize of 5 starts at row index 5.
        /// </summary>
        public int TotalRecords { get; set; }
        public int CurrentPage { get; set; }
        public int PageSize { get; set; }
        public string SortBy { get; set; }
        public string SortOrder { get; set; }
    }

    public enum ColumnTypes
    {
        Text,
        Dictionary
    }

    public class GridColumns
    {
        public bool IsPrimary { get; set; }
        public string ColName { get; set; }
        public string DataCols { get; set; }
        public string DisplayName { get; set; }
        public ColumnTypes ColumnType { get; set; }
    }

    public class GridPages
    {
        public int TotalRecords { get; set; }
        /// <summary>
        /// The list views fill these from ListModel's TotalRecords, CurrentPage and PageSize.
        /// </summary>
        public int CurPage { get; set; }
        public int PageSize { get; set; }
    }

    public class ButtonModel
    {
        public string Name { get; set; }
        public string DisplayText { get; set; }
        public string Onclick { get; set; }
        public string Image { get; set; }
        public string ShowIf { get; set; }
    }

    public class GridModel
    {
        public List<GridColumns> Columns { get; set; }
        public List<object> Data { get; set; }
        public string PostbackUrl { get; set; }
        public string NoRecordMessage { get; set; }
        public GridPages Pages { get; set; }
        public List<ButtonModel> Buttons { get; set; }
        public string CurSortField { get; set; }
        public string CurSortOrder { get; set; }
    }
}
