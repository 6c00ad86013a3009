/*
 * Exercises the Skype server list pages for location policies, SIP federated domains, line URIs
 * and XMPP partners. Each test reads a list filtered by serverRoleId, changes data by posting an
 * edit or a delete, and reads the list again to check the result. A server role that has nothing
 * to list, 2 or 99, must show that page's empty message. The line URI test also checks the shapes
 * the list returns: the full grid on a first load, bare rows for a later page, and bare cells when
 * one row is refreshed.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    [Collection("site")]
    public class SkypeListTests
    {
        readonly Site site;

        public SkypeListTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public void LocationPoliciesSortAndAreEditedAndDeleted()
        {
            string list = site.Get("SkypeServer/ListSkypeLocationPolicies?serverRoleId=1&page=1&sortBy=Name&sortOrder=Asc", true);
            // Row order is compared by the position of each name in the HTML: ascending by Name
            // puts Dublin above Redmond.
            Assert.True(list.IndexOf("<td>Dublin</td>") < list.IndexOf("<td>Redmond</td>"));

            site.Post("SkypeServer/EditSkypeLocationPolicy", new Dictionary<string, string>
            {
                ["ServerRoleId"] = "1", ["Name"] = "Dublin", ["UseLocationForE911Only"] = "true", ["PstnUsage"] = "Changed"
            }, "SkypeServer/EditSkypeLocationPolicy?serverRoleId=1&name=Dublin");
            site.Post("SkypeServer/DeleteSkypeLocationPolicy", new Dictionary<string, string> { ["serverRoleId"] = "1", ["Name"] = "Seattle" });

            list = site.Get("SkypeServer/ListSkypeLocationPolicies?serverRoleId=1&page=1&sortBy=Name&sortOrder=Desc", true);
            // With sortOrder=Desc the same two rows swap places.
            Assert.True(list.IndexOf("<td>Redmond</td>") < list.IndexOf("<td>Dublin</td>"));
            // The edited row shows the posted UseLocationForE911Only as True and the new
            // PstnUsage.
            Assert.Matches(@"<td>Dublin</td>\s*<td>True</td>\s*<td>Changed</td>", list);
            Assert.DoesNotContain("Seattle", list);
            Assert.Contains("No location policies found.", site.Get("SkypeServer/ListSkypeLocationPolicies?serverRoleId=2", true));
        }

        [Fact]
        public void SipFederatedDomainsOfTheServerRoleAreListedAndDeleted()
        {
            string list = site.Get("SkypeServer/ListAllSIPFederatedDomains?serverRoleId=1", true);
            // The blocked domain is listed with its type in the cell that follows it.
            Assert.Matches(@"<td>spam.example.org</td>\s*<td>Blocked</td>", list);
            Assert.DoesNotContain("fabrikam.net", list);

            // The delete names the domain, its server role and its type.
            site.Post("SkypeServer/DeleteFederatedDomain", new Dictionary<string, string>
            {
                ["DomainName"] = "spam.example.org", ["ServerRoleId"] = "1", ["DomainType"] = "Blocked"
            });
            Assert.DoesNotContain("spam.example.org", site.Get("SkypeServer/ListAllSIPFederatedDomains?serverRoleId=1", true));
            // Server role 99 has no domains, so only the empty message is shown.
            Assert.Contains("No federated domains found.", site.Get("SkypeServer/ListAllSIPFederatedDomains?serverRoleId=99", true));
        }

        [Fact]
        public void LineUrisPageRefreshOneRowAndDeleteUnassignedOnes()
        {
            // The first load returns the whole grid, and its first page ends at tel:+14255550105,
            // so 106 only shows up on page 2.
            string first = site.Get("SkypeServer/ListAllLineUri?serverRoleId=1", true);
            Assert.Contains("class=\"grid\"", first);
            Assert.Contains("tel:+14255550105", first);
            Assert.DoesNotContain("tel:+14255550106", first);
            Assert.DoesNotContain("tel:+33155550107", first);
            // Delete shows where the row object has no user: every row's button carries the rule, and its row's object.
            Assert.Equal(5, Regex.Matches(first, "data-showif=\"Obj.AssignedToUserName == &quot;&quot; \\|\\| Obj.AssignedToUserName == null\"").Count);
            // The row object is written into the markup as HTML-encoded JSON, so an assigned row
            // carries its user name and the rule hides its Delete button.
            Assert.Contains("&quot;AssignedToUserName&quot;:&quot;alice@contoso.com&quot;", first);

            // A later page comes back as bare rows without the grid; Trim drops leading whitespace
            // so the check on "<tr>" can pass.
            string later = site.Get("SkypeServer/ListAllLineUri?serverRoleId=1&page=2", true).Trim();
            Assert.StartsWith("<tr>", later);
            Assert.Contains("tel:+14255550106", later);
            Assert.DoesNotContain("tel:+14255550101", later);

            // With refreshRow only the cells of row 3 are returned, with no tr around them and no
            // other rows.
            string row = site.Get("SkypeServer/ListAllLineUri?serverRoleId=1&refreshRow=true&lineURIId=3", true);
            // The ^ anchor and \s* require the first element to be the LineURIId cell.
            Assert.Matches(@"^\s*<td[^>]*data-cols=""LineURIId""", row);
            Assert.Matches(@"<td>tel:\+14255550103</td>\s*<td>Assigned</td>\s*<td>Bob Jones</td>", row);
            Assert.DoesNotContain("<tr>", row);
            Assert.DoesNotContain("tel:+14255550101", row);

            site.Post("SkypeServer/DeleteLineURI", new Dictionary<string, string> { ["LineURIId"] = "4" });
            Assert.DoesNotContain("tel:+14255550104", site.Get("SkypeServer/ListAllLineUri?serverRoleId=1", true));
        }

        [Fact]
        public void XmppFederatedPartnersAreEditedAndDeleted()
        {
            string list = site.Get("SkypeServer/ListXmppFederatedPartners?serverRoleId=1", true);
            Assert.Contains("<td>jabber.contoso.net</td>", list);
            Assert.DoesNotContain("jabber.fabrikam.net", list);

            // The edit leaves the domain name unchanged and replaces its additional domain,
            // partner type and description.
            site.Post("SkypeServer/EditSkypeXmppFederatedPartners", new Dictionary<string, string>
            {
                ["ServerRoleId"] = "1", ["DomainName"] = "xmpp.example.org", ["AdditionalDomainsName"] = "im.example.org",
                ["PartnerTypeDisp"] = "Federated", ["Description"] = "Edited"
            }, "SkypeServer/EditSkypeXmppFederatedPartners?serverRoleId=1&domainName=xmpp.example.org");
            site.Post("SkypeServer/DeleteSkypeXmppFederatedPartners", new Dictionary<string, string> { ["ServerRoleId"] = "1", ["DomainName"] = "jabber.contoso.net" });

            list = site.Get("SkypeServer/ListXmppFederatedPartners?serverRoleId=1", true);
            // The row lists domain, additional domains, partner type and description in that
            // order.
            Assert.Matches(@"<td>xmpp.example.org</td>\s*<td>im.example.org</td>\s*<td>Federated</td>\s*<td>Edited</td>", list);
            Assert.DoesNotContain("jabber.contoso.net", list);
            Assert.Contains("No XMPP federated partners found.", site.Get("SkypeServer/ListXmppFederatedPartners?serverRoleId=99", true));
        }
    }
}
