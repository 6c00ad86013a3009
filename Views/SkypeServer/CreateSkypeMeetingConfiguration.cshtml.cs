#pragma warning disable 1591

namespace ASP
{
    using BRARENEX.Web.Models.Skype;
    
    #line 2 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 8 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
    using System.Web.WebPages.Html;
    
    #line default
    #line hidden
    
    #line 5 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models;
    
    #line 6 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "4.1.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/SkypeServer/CreateSkypeMeetingConfiguration.cshtml")]
    public partial class _Page_Views_SkypeServer_CreateSkypeMeetingConfiguration_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.MeetingConfigurationModel>
    {
        public _Page_Views_SkypeServer_CreateSkypeMeetingConfiguration_cshtml()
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
            
            #line 9 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
   
    Model.Title = Localizer.T(Html, "manage-smc", "Create");
    var ajaxOptionsCreate = new AjaxOptions { HttpMethod = "Post", OnBegin = "Layout.Loading(true);", InsertionMode = InsertionMode.Replace, OnComplete = "Layout.Loading(false);Layout.LoadContent('/SkypeServer/ManageSkypeMeetingConfigurationIndex');" };

    

            
            #line default
            #line hidden
WriteLiteral("\r\n<div id=\"skype-user-MeetingConfiguration-policy-settings\">\r\n");

            
            #line 13 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
using (Ajax.BeginForm("CreateSkypeMeetingConfiguration", "SkypeServer", ajaxOptionsCreate, new { @class = "form-horizontal", @id = "CreateSkypeMeetingConfiguration", @name = "CreateSkypeMeetingConfiguration" }))
{
            
            #line default
            #line hidden
            
            #line 14 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            
            #line 15 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
Write(Html.HiddenFor(m => m.Name));

            
            #line default
            #line hidden
            
            #line 16 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
Write(Html.HiddenFor(m => m.SkypeServerRoleId));

            
            #line default
            #line hidden
WriteLiteral("        <div class=\"form-group\">\r\n            <label class=\"control-label col-sm-4 form-label-hc\">");

            
            #line 18 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
                                                         Write(Localizer.T(Html, "manage-smc", "Name"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div class=\"col-sm-8\">\r\n                <span class=\"control-container\">\r\n                    <p class=\"form-control-static\">");

            
            #line 21 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
                                              Write(Model.RegistrarSiteDisplayName);

            
            #line default
            #line hidden
WriteLiteral("</p>\r\n                </span>\r\n            </div>\r\n        </div>\r\n");

            
            #line 26 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
    Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-smc", "pstn"), Html.CheckBoxFor(m => m.PstnCallersBypassLobby)));
            
            #line default
            #line hidden
WriteLiteral("        <div class=\"form-group\">\r\n            <label class=\"control-label col-sm-4 form-label-hc\">");

            
            #line 28 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
                                                         Write(Localizer.T(Html, "manage-smc", "presenter"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div class=\"col-sm-8\">\r\n                <span class=\"control-container\">\r\n                    \r\n                    <select class=\"form-control\" name=\"DesignateAsPresenter\" id=\"DesignateAsPresenter\">\r\n                        <option selected=\"selected\" value=\"none\">");

            
            #line 38 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
                                                           Write(Localizer.T(Html, "manage-smc", "ddl-none"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option value=\"company\">");

            
            #line 39 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
                                                      Write(Localizer.T(Html, "manage-smc", "ddl-comp"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option value=\"everyone\">");

            
            #line 40 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
                                                        Write(Localizer.T(Html, "manage-smc", "ddl-every"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    </select>\r\n                </span>\r\n            </div>\r\n        </div>\r\n");

            
            #line 46 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
    Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-smc", "confType"), Html.CheckBoxFor(m => m.AssignedConferenceTypeByDefault)));
            
            #line default
            #line hidden
            
            #line 47 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
    Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-smc", "admitAny"), Html.CheckBoxFor(m => m.AdmitAnonymousUsersByDefault)));
            
            #line default
            #line hidden
            
            #line 48 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "manage-smc", "logoUrl"), Html.TextBoxFor(model => model.LogoURL, new { @class = "form-control" }), Html.ValidationMessageFor(model => model.LogoURL)));
            
            #line default
            #line hidden
            
            #line 49 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "manage-smc", "helpUrl"), Html.TextBoxFor(model => model.HelpURL, new { @class = "form-control" }), Html.ValidationMessageFor(model => model.HelpURL)));
            
            #line default
            #line hidden
            
            #line 50 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "manage-smc", "textUrl"), Html.TextBoxFor(model => model.LegalURL, new { @class = "form-control" }), Html.ValidationMessageFor(model => model.LegalURL)));
            
            #line default
            #line hidden
            
            #line 51 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "manage-smc", "footer"), Html.TextBoxFor(model => model.CustomFooterText, new { @class = "form-control" }), Html.ValidationMessageFor(model => model.CustomFooterText)));
            
            #line default
            #line hidden
WriteLiteral("        <div class=\"hr-line-dashed\"></div>\r\n");

WriteLiteral("        <div class=\"form-group\">\r\n            <div class=\"col-sm-8 col-sm-offset-4\">\r\n                <button type=\"submit\" id=\"btn-save-skype-user-MeetingConfiguration\" class=\"btn btn-primary\"><i class=\"fa fa-floppy-o\"></i>&nbsp;&nbsp;");

            
            #line 55 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
                                                                                                                Write(Localizer.T(Html, "manage-smc", "Create"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button type=\"button\" class=\"btn btn-white\" onclick=\"Layout.CloseModelDialog();\"><i class=\"fa fa-ban\"></i>&nbsp;&nbsp;");

            
            #line 56 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
                                                                                                                                              Write(Localizer.T(Html, "manage-smc", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 59 "..\..\SkypeServer\CreateSkypeMeetingConfiguration.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("    <script type=\"text/javascript\">\r\n        $.validator.unobtrusive.parse(\'#CreateSk" +
"ypeMeetingConfiguration\');\r\n       \r\n\r\n    </script>\r\n</div>\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
