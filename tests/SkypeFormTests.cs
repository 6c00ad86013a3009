/*
 * Drives the Skype server edit and create forms through the shared Site, reading pages with Get,
 * submitting form fields with Post and checking the returned HTML with string and regex matches.
 * The policy profile test reads the edit form and its policy detail, posts a valid change and then
 * one with an empty name, and re-reads both pages to show that only the valid post was kept. The
 * meeting configuration test posts a relative LogoURL and checks that nothing was saved, then
 * posts a full URL and checks the new row in the index.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    [Collection("site")]
    public class SkypeFormTests
    {
        readonly Site site;

        public SkypeFormTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public void PolicyProfileSavesItsNameAndPoliciesAndRefusesAnEmptyName()
        {
            const string form = "SkypeServer/EditSkypePolicyProfile?profileId=1", policies = "SkypeServer/GetSkypeUserPoliciesDetail?serverRoleId=1&profileId=1";
            string page = site.Get(form);
            Assert.Contains("<option selected=\"selected\" value=\"1\">fe01.contoso.com</option>", page);
            Assert.Contains("$('select#ServerRoleIdInEditDialog').change(", page);
            string detail = site.Get(policies, true);
            // Splitting on "<select" gives one more piece than there are matches, so three select
            // lists give four pieces and the count of 3.
            Assert.Equal(3, detail.Split("<select").Length - 1);
            Assert.Contains("<option value=\"3\" selected=\"selected\">Global</option>", detail);
            // Policy 7 is posted further down together with server role 2, so here it must not be
            // among role 1's choices.
            Assert.DoesNotContain("value=\"7\"", detail);

            string answer = site.Post("SkypeServer/GetSkypeUserPoliciesDetail", new Dictionary<string, string>
            {
                ["SkypePolicyProfileId"] = "1", ["ServerRoleId"] = "1", ["ProfileName"] = "Renamed",
                ["PolicyIds[0]"] = "2", ["PolicyIds[1]"] = "4", ["PolicyIds[2]"] = "5"
            }, form);
            Assert.Contains("id=\"skypePolicyProfile\"", answer);
            // This post pairs an empty name with policy 1; the check on policy 1 further down
            // shows that the refused post changed nothing.
            answer = site.Post("SkypeServer/GetSkypeUserPoliciesDetail", new Dictionary<string, string>
            {
                ["SkypePolicyProfileId"] = "1", ["ServerRoleId"] = "1", ["ProfileName"] = "", ["PolicyIds[0]"] = "1"
            }, form);
            Assert.Contains("The ProfileName field is required.", answer);

            // Re-reading the form after both posts shows the name from the valid post, not the
            // empty one.
            Assert.Contains("name=\"ProfileName\" type=\"text\" value=\"Renamed\"", site.Get(form));
            detail = site.Get(policies, true);
            Assert.Contains("<option value=\"2\" selected=\"selected\">LargeMeetings</option>", detail);
            Assert.Contains("<option value=\"4\" selected=\"selected\">AllowFederation</option>", detail);
            Assert.DoesNotContain("<option value=\"1\" selected", detail);

            site.Post("SkypeServer/GetSkypeUserPoliciesDetail", new Dictionary<string, string>
            {
                ["SkypePolicyProfileId"] = "1", ["ServerRoleId"] = "2", ["ProfileName"] = "Renamed", ["PolicyIds[0]"] = "7"
            }, form);
            // Posting server role 2 moves the profile, so the form now preselects the second
            // server role.
            Assert.Contains("<option selected=\"selected\" value=\"2\">fe02.fabrikam.com</option>", site.Get(form));
        }

        [Fact]
        public void MeetingConfigurationIsCreatedForASiteAndRefusesAMalformedUrl()
        {
            // %3a is the URL-encoded colon, so the name sent is Site:Paris, which the page shows
            // as just Paris.
            const string form = "SkypeServer/CreateSkypeMeetingConfiguration?serverRoleId=2&name=Site%3aParis";
            const string index = "SkypeServer/ManageSkypeMeetingConfigurationIndex";
            Assert.Contains("name=Site%3aParis", site.Get(index, true));
            string page = site.Get(form, true);
            Assert.Contains("<p class=\"form-control-static\">Paris</p>", page);
            // Exactly one option in the whole form may be preselected.
            Assert.Single(Regex.Matches(page, "<option selected"));
            var fields = new Dictionary<string, string>
            {
                ["Name"] = "Site:Paris", ["SkypeServerRoleId"] = "2", ["PstnCallersBypassLobby"] = "true", ["DesignateAsPresenter"] = "company",
                ["AssignedConferenceTypeByDefault"] = "true", ["AdmitAnonymousUsersByDefault"] = "false", ["LogoURL"] = "logo.png",
                ["HelpURL"] = "https://paris.example.com/help", ["LegalURL"] = "", ["CustomFooterText"] = "Paris footer"
            };

            // "logo.png" has no scheme, so the URL check refuses it, while the empty LegalURL
            // passes and is later shown as an empty cell.
            Assert.Contains("The LogoURL field is not a valid fully-qualified http, https, or ftp URL.", site.Post("SkypeServer/CreateSkypeMeetingConfiguration", fields, form));
            // The refused post must not have stored anything, so its footer text is absent from
            // the index.
            Assert.DoesNotContain("Paris footer", site.Get(index, true));

            fields["LogoURL"] = "https://paris.example.com/logo.png";
            site.Post("SkypeServer/CreateSkypeMeetingConfiguration", fields, form);
            string list = site.Get(index, true);
            // The cells follow the posted fields in order, with the boolean fields rendered as
            // True and False.
            Assert.Matches(@"<td>Paris</td>\s*<td>True</td>\s*<td>company</td>\s*<td>True</td>\s*<td>False</td>\s*<td>https://paris.example.com/logo.png</td>\s*<td>https://paris.example.com/help</td>\s*<td></td>\s*<td>Paris footer</td>", list);
            // Once the site has a configuration, the index no longer links to creating one for it.
            Assert.DoesNotContain("name=Site%3aParis", list);
        }
    }
}
