/*
 * Defines a backup server's grid row and the list model that carries one page of those rows along
 * with BaseController.Page's paging and sort state.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Rbx
{
    public class RbxServer
    {
        public int ServerId { get; set; }
        public string ServerName { get; set; }
        public string LastBackup { get; set; }
        public string Status { get; set; }
    }

    public class RbxServerListModel : ListModel
    {
        public List<RbxServer> Servers { get; set; }
    }
}
