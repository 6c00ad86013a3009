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
    
    #line 1 "..\..\Views\SkypeServer\EditSkypePolicyProfile.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\SkypeServer\EditSkypePolicyProfile.cshtml"
    using resource = BRARENEX.Web.Common.Localizer;
    
    #line default
    #line hidden
    
    
    #line 5 "..\..\Views\SkypeServer\EditSkypePolicyProfile.cshtml"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "2.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/SkypeServer/EditSkypePolicyProfile.cshtml")]
    public partial class _Page_Views_SkypeServer_EditSkypePolicyProfile_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.SkypePolicyProfileModel>
    {
        public _Page_Views_SkypeServer_EditSkypePolicyProfile_cshtml()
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

            
            #line 7 "..\..\Views\SkypeServer\EditSkypePolicyProfile.cshtml"
  
    Model.Title = @resource.T(Html, "skypepolicyprofile", "Quick-Link1-E-PolicyProfile");
    Model.BredCrums = new List<string>() { @resource.T(Html, "skypepolicyprofile", "Quick-Link1-SkypeSettings"), @resource.T(Html, "skypepolicyprofile", "Quick-Link1-PolicyProfile") };
    AjaxOptions opts = new AjaxOptions
                               {
                                   HttpMethod = "POST",
                                   InsertionMode = InsertionMode.Replace,
                                   UpdateTargetId = "SkypePolicyProfile",
                                   OnBegin = "Layout.Loading(true);",
                                   OnComplete = "Layout.Loading(false);",
                               };

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"SkypePolicyProfile\"");

WriteLiteral(">\r\n");

            
            #line 20 "..\..\Views\SkypeServer\EditSkypePolicyProfile.cshtml"
    
    using (Ajax.BeginForm("GetSkypeUserPoliciesDetail", "SkypeServer", opts,
                 new { @class = "form-horizontal", id = "skypePolicyProfile", name = "skypePolicyProfile" }))
    {

        
            
            #line default
            #line hidden
            
            #line 23 "..\..\Views\SkypeServer\EditSkypePolicyProfile.cshtml"
   Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            
            #line 23 "..\..\Views\SkypeServer\EditSkypePolicyProfile.cshtml"
                                

            
            #line default
            #line hidden
            
            #line 24 "..\..\Views\SkypeServer\EditSkypePolicyProfile.cshtml"
   Write(Html.HiddenFor(model => model.SkypePolicyProfileId));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 26 "..\..\Views\SkypeServer\EditSkypePolicyProfile.cshtml"
                                                                   Write(resource.T(Html, "assign-skypepolicy", "Servers"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 29 "..\..\Views\SkypeServer\EditSkypePolicyProfile.cshtml"
               Write(Html.DropDownListFor(model => model.ServerRoleId, Model.SkypeServerList, new { id = "ServerRoleIdInEditDialog", @class = "form-control" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </span>\r\n            </div>\r\n        </div>\r\n");

        
            
            #line 33 "..\..\Views\SkypeServer\EditSkypePolicyProfile.cshtml"
   Write(SharedHelpers.RenderFormRow(@resource.T(Html, "skypepolicyprofile", "ProfileName"),
       Html.TextBoxFor(model => model.ProfileName, new { @class = "form-control" }),
       Html.ValidationMessageFor(model => model.ProfileName)));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"spinnerbg\"");

WriteLiteral(" style=\"height: 50px\"");

WriteLiteral(" id=\"user-policies\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 45 "..\..\Views\SkypeServer\EditSkypePolicyProfile.cshtml"
                                                                    Write(resource.T(Html, "assign-skypepolicy", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i> &nbsp;");

            
            #line 46 "..\..\Views\SkypeServer\EditSkypePolicyProfile.cshtml"
                                                                                                                                        Write(resource.T(Html, "assign-skypepolicy", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

        
            
            #line 49 "..\..\Views\SkypeServer\EditSkypePolicyProfile.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n\r\n    $(document).ready(function() {\r\n" +
"        var serverRoleId = $(\'#ServerRoleIdInEditDialog option:selec" +
"ted\').val();\r\n        var profileId = ");

            
            #line 57 "..\..\Views\SkypeServer\EditSkypePolicyProfile.cshtml"
    Write(Model.SkypePolicyProfileId);

            
            #line default
            #line hidden
WriteLiteral(";\r\n\r\n        $(\'form#skypePolicyProfile #user-policies\').html(\"<div style=\\\"height 5" +
"0px;\\\"  class=\\\"spinnerbg\\\"></div>\").load(\'SkypeServer/GetSkypeUserPoliciesDetai" +
"l?serverRoleId=\' + serverRoleId + \'&profileId=\'+ profileId,\r\n            func" +
"tion() {\r\n                $(\'form#skypePolicyProfile #user-policies\').removeAttr" +
"(\"style\");\r\n            });\r\n        $(\'select#ServerRoleIdInEditDialog\').chang" +
"e(function () {\r\n            var changedServerRoleId = $(\'#ServerRoleIdInEditD" +
"ialog option:selected\').val();\r\n            $(\'form#skypePolicyProfile #user-p" +
"olicies\').html(\"<div class=\\\"spinnerbg\\\" style=\\\"height 50px;\\\"></div>\").load(\'Sky" +
"peServer/GetSkypeUserPoliciesDetail?serverRoleId=\' + changedServerRoleId+ \'&prof" +
"ileId=\'+ profileId,\r\n                function(parameters) {\r\n                    $(" +
"\'form#skypePolicyProfile #user-policies\').removeAttr(\"style\");\r\n              " +
"  });\r\n        });\r\n    });\r\n</script>");

        }
    }
}
#pragma warning restore 1591
