/*
 * Holds one parameterless static factory for each Razor page under Views/Rbx. Each factory builds
 * a new instance of its page class and returns it typed as object. The class keeps no state, so a
 * page object is never shared between calls. Warning 1591, which reports missing XML documentation
 * on visible members, is off for the whole file and is restored at its end.
 */
#pragma warning disable 1591

namespace __ASP {
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_mcplb4z4
    ///</summary>
    internal class FastObjectFactory_app_web_mcplb4z4
    {
        
        /// <summary>
        /// The private constructor stops instances from being created, since every member is
        /// static.
        /// </summary>
        private FastObjectFactory_app_web_mcplb4z4()
        {
        }
        
        /// <summary>
        ///Create_ASP__Page_Views_Rbx_BackupLoggingDetails_cshtml Object Factory
        ///</summary>
        private static object Create_ASP__Page_Views_Rbx_BackupLoggingDetails_cshtml()
        {
            // A new page is built on each call. Returning object gives all seven factories the
            // same shape, with no parameters and an object result.
            return new ASP._Page_Views_Rbx_BackupLoggingDetails_cshtml();
        }
        
        /// <summary>
        ///Create_ASP__Page_Views_Rbx_RbxRestoreConflicts_cshtml Object Factory
        ///</summary>
        private static object Create_ASP__Page_Views_Rbx_RbxRestoreConflicts_cshtml()
        {
            return new ASP._Page_Views_Rbx_RbxRestoreConflicts_cshtml();
        }
        
        /// <summary>
        ///Create_ASP__Page_Views_Rbx_RestoreServerPath_cshtml Object Factory
        ///</summary>
        private static object Create_ASP__Page_Views_Rbx_RestoreServerPath_cshtml()
        {
            return new ASP._Page_Views_Rbx_RestoreServerPath_cshtml();
        }
        
        /// <summary>
        ///Create_ASP__Page_Views_Rbx_RbxBackupSummary_cshtml Object Factory
        ///</summary>
        private static object Create_ASP__Page_Views_Rbx_RbxBackupSummary_cshtml()
        {
            return new ASP._Page_Views_Rbx_RbxBackupSummary_cshtml();
        }
        
        /// <summary>
        ///Create_ASP__Page_Views_Rbx_ListRbxServers_cshtml Object Factory
        ///</summary>
        private static object Create_ASP__Page_Views_Rbx_ListRbxServers_cshtml()
        {
            return new ASP._Page_Views_Rbx_ListRbxServers_cshtml();
        }
        
        /// <summary>
        ///Create_ASP__Page_Views_Rbx_BackupServer_cshtml Object Factory
        ///</summary>
        private static object Create_ASP__Page_Views_Rbx_BackupServer_cshtml()
        {
            return new ASP._Page_Views_Rbx_BackupServer_cshtml();
        }
        
        /// <summary>
        ///Create_ASP__Page_Views_Rbx_Index_cshtml Object Factory
        ///</summary>
        private static object Create_ASP__Page_Views_Rbx_Index_cshtml()
        {
            // A caller must cast the result to the page type before it can use any of that type's
            // own members.
            return new ASP._Page_Views_Rbx_Index_cshtml();
        }
    }
}
#pragma warning restore 1591
