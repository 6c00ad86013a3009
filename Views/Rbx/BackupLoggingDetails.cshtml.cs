/*
 * Defines the page class of ~/Views/Rbx/BackupLoggingDetails.cshtml, which CompiledViewEngine
 * finds by this class name; running it writes no markup.
 */
#pragma warning disable 1591

namespace ASP
{
    
    /// <summary>
    ///_Page_Views_Rbx_BackupLoggingDetails_cshtml
    ///</summary>
    public class _Page_Views_Rbx_BackupLoggingDetails_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        
        public _Page_Views_Rbx_BackupLoggingDetails_cshtml()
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
            // Localizer.T returns the key itself when Resources.ini has no such text, so the title
            // would then read TH-BackupLoggingDetails.
            Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "server-backup", "TH-BackupLoggingDetails");
        }
    }
}
#pragma warning restore 1591
