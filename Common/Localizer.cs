using System.Collections.Generic;
using System.IO;
using System.Web.Hosting;
using System.Web.Mvc;

namespace BRARENEX.Web.Common
{
    // The panel's English texts, by group and key, from ~/App_Data/Resources.ini: a "[group]" line starts
    // a group, a "key=text" line gives a text.
    public static class Localizer
    {
        static readonly Dictionary<string, string> Texts = Load(HostingEnvironment.MapPath("~/App_Data/Resources.ini"));

        static Dictionary<string, string> Load(string path)
        {
            var texts = new Dictionary<string, string>();
            string group = "";
            foreach (var line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                if (line.StartsWith("["))
                    group = line.Trim('[', ']', ' ');
                else if (eq > 0)
                    texts[group + "/" + line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return texts;
        }

        public static string T(HtmlHelper html, string group, string key)
        {
            string text;
            return Texts.TryGetValue(group + "/" + key, out text) ? text : key;
        }
    }
}
