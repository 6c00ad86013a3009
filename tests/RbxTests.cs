/*
 * Tests the server listing through the running site. The full page must carry the localized title,
 * the breadcrumbs, the grid container, each backup server's name from the backend data, and the
 * binding script. The grid's sort requests must return the grid alone, in the requested order.
 */
using Xunit;

namespace BRARENEX.Web.Tests
{
    [Collection("site")]
    public class RbxTests
    {
        readonly Site site;

        public RbxTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public void ServerListingShowsTheBackupServersInTheLayout()
        {
            string page = site.Get("");
            Assert.Contains("<h2>Server Listing</h2>", page);
            Assert.Contains("<li>Manage Servers</li>", page);
            Assert.Contains("<li>My Servers</li>", page);
            Assert.Contains("<div id=\"RbxServersGridContainer\" class=\"GridContainer\">", page);
            foreach (var server in Site.Data("RbxServers").EnumerateArray())
                Assert.Contains("<td>" + server.GetProperty("ServerName").GetString() + "</td>", page);
            Assert.Contains("Servers.BindServersGrid($(\"#RbxServersGridContainer\"));", page);

            // These are sent as script requests. The descending answer must contain no <html> tag,
            // so it is the grid without a layout, and the two named servers must swap places
            // between the two orders.
            string ascending = site.Get("Rbx/ListRbxServers?page=1&sortBy=ServerName&sortOrder=Asc", true);
            string descending = site.Get("Rbx/ListRbxServers?page=1&sortBy=ServerName&sortOrder=Desc", true);
            Assert.DoesNotContain("<html>", descending);
            Assert.True(ascending.IndexOf("db01.contoso.com") < ascending.IndexOf("web01.contoso.com"));
            Assert.True(descending.IndexOf("web01.contoso.com") < descending.IndexOf("db01.contoso.com"));
        }
    }
}
