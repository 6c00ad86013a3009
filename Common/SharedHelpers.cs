/*
 * Builds the HTML of one labelled form row: the label is HTML-encoded, while the input and
 * validation markup are inserted as they are.
 */
using System.Web;
using System.Web.Mvc;

namespace BRARENEX.Web.Common
{
    public static class SharedHelpers
    {
        /// <summary>
        /// A null validation adds nothing, because concatenating null into a string yields an empty
        /// string.
        /// </summary>
        public static MvcHtmlString RenderFormRow(string label, IHtmlString input, IHtmlString validation)
        {
            return MvcHtmlString.Create("        <div class=\"form-group\">\r\n            <label class=\"control-label col-sm-4 form-label-hc\">"
                + HttpUtility.HtmlEncode(label) + "</label>\r\n            <div class=\"col-sm-8\">\r\n                <span class=\"control-container\">\r\n                    "
                + input + validation + "\r\n                </span>\r\n            </div>\r\n        </div>\r\n");
        }

        /// <summary>
        /// A checkbox row is a form row with no validation markup.
        /// </summary>
        public static MvcHtmlString RenderFormRowCheckBox(string label, IHtmlString checkbox)
        {
            return RenderFormRow(label, checkbox, null);
        }
    }
}
