/*
 * Serves the Skype server pages for policy profiles, meeting configurations, location policies,
 * federated domains, line URIs and XMPP partners. Each action reads or changes the lists of the
 * shared BackendService instance directly. GET actions find a record by its server role id plus a
 * name, or by its own id, and hand it to a view; POST actions copy posted fields onto the stored
 * record, add the posted model, or remove the records that match. The paged lists go through
 * BaseController.Page, so a sort or page request returns the same view as the first load.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Models.Skype;

namespace BRARENEX.Web.Controllers
{
    public class SkypeServerController : BaseController
    {
        /// <summary>
        /// Builds a new model that copies only the id, server role and name from the stored
        /// profile, so PolicyIds starts empty; First throws InvalidOperationException when no
        /// profile has that id.
        /// </summary>
        public ActionResult EditSkypePolicyProfile(int profileId)
        {
            SkypePolicyProfileModel profile = Backend.PolicyProfiles.First(p => p.SkypePolicyProfileId == profileId);
            return View(ProfileForm(new SkypePolicyProfileModel
            {
                SkypePolicyProfileId = profileId,
                ServerRoleId = profile.ServerRoleId,
                ProfileName = profile.ProfileName
            }));
        }

        // One select for each user-policy type of the server role, the profile's choice selected.
        public ActionResult GetSkypeUserPoliciesDetail(int serverRoleId, int profileId)
        {
            // The role's policies travel in ViewBag while the stored profile is the model, so the
            // view can mark the policies whose ids are in the profile's PolicyIds.
            ViewBag.Policies = Backend.UserPolicies.Where(p => p.ServerRoleId == serverRoleId).ToList();
            return View(Backend.PolicyProfiles.First(p => p.SkypePolicyProfileId == profileId));
        }

        // Saves the profile's name, server role and chosen policies, and answers the form again.
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult GetSkypeUserPoliciesDetail(SkypePolicyProfileModel model)
        {
            // ProfileName is [Required], so a post with an empty name changes nothing and the form
            // returns with its validation errors.
            if (ModelState.IsValid)
            {
                SkypePolicyProfileModel saved = Backend.PolicyProfiles.First(p => p.SkypePolicyProfileId == model.SkypePolicyProfileId);
                saved.ProfileName = model.ProfileName;
                saved.ServerRoleId = model.ServerRoleId;
                // A post with no policy chosen binds PolicyIds as null, and an empty list is
                // stored in that case.
                saved.PolicyIds = model.PolicyIds ?? new List<int>();
            }
            // The answer is built from the posted model, not the stored one; ProfileForm fills the
            // server-role select again because the select list itself is not posted.
            return View("EditSkypePolicyProfile", ProfileForm(model));
        }

        SkypePolicyProfileModel ProfileForm(SkypePolicyProfileModel model)
        {
            model.SkypeServerList = new SelectList(Backend.ServerRoles, "ServerRoleId", "Name");
            return model;
        }

        public ActionResult ManageSkypeMeetingConfigurationIndex()
        {
            // Lists only the registrar sites that have no meeting configuration yet. A site and a
            // configuration match when both the server role id and the name are equal.
            ViewBag.Sites = Backend.RegistrarSites.Where(s => !Backend.MeetingConfigurations.Any(m => m.SkypeServerRoleId == s.ServerRoleId && m.Name == s.Name)).ToList();
            return View(Backend.MeetingConfigurations);
        }

        public ActionResult CreateSkypeMeetingConfiguration(int serverRoleId, string name)
        {
            return View(new MeetingConfigurationModel
            {
                SkypeServerRoleId = serverRoleId,
                Name = name,
                RegistrarSiteDisplayName = Backend.RegistrarSites.First(s => s.ServerRoleId == serverRoleId && s.Name == name).DisplayName
            });
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult CreateSkypeMeetingConfiguration(MeetingConfigurationModel model)
        {
            // The display name is not part of the post, so it is looked up again first, and an
            // invalid form returns with it filled in.
            model.RegistrarSiteDisplayName = Backend.RegistrarSites.First(s => s.ServerRoleId == model.SkypeServerRoleId && s.Name == model.Name).DisplayName;
            if (!ModelState.IsValid)
                return View(model);
            Backend.MeetingConfigurations.Add(model);
            return new EmptyResult();
        }

        public ActionResult ListSkypeLocationPolicies(int serverRoleId, int page = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new LocationPolicyListModel { SkypeServerRoleId = serverRoleId };
            // Only the role's policies are paged. For example, sortBy=Name with sortOrder=Desc
            // orders them by Name in reverse.
            model.LocationPolicy = Page(model, Backend.LocationPolicies.Where(p => p.ServerRoleId == serverRoleId), page, sortBy, sortOrder);
            return View(model);
        }

        public ActionResult EditSkypeLocationPolicy(int serverRoleId, string name)
        {
            return View(Backend.LocationPolicies.First(p => p.ServerRoleId == serverRoleId && p.Name == name));
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult EditSkypeLocationPolicy(LocationPolicy policy)
        {
            // Role and name locate the record and are not changed; only the E911 flag and the PSTN
            // usage are copied from the post.
            LocationPolicy saved = Backend.LocationPolicies.First(p => p.ServerRoleId == policy.ServerRoleId && p.Name == policy.Name);
            saved.UseLocationForE911Only = policy.UseLocationForE911Only;
            saved.PstnUsage = policy.PstnUsage;
            return new EmptyResult();
        }

        [HttpPost]
        public ActionResult DeleteSkypeLocationPolicy(int serverRoleId, string name)
        {
            // RemoveAll removes every match and does nothing when none matches, so a repeated
            // delete still returns an empty result.
            Backend.LocationPolicies.RemoveAll(p => p.ServerRoleId == serverRoleId && p.Name == name);
            return new EmptyResult();
        }

        public ActionResult ListAllSIPFederatedDomains(int serverRoleId)
        {
            return View(new SkypeFederatedDomainListModel
            {
                ServerRoleId = serverRoleId,
                FederatedDomains = Backend.FederatedDomains.Where(d => d.ServerRoleId == serverRoleId).ToList()
            });
        }

        [HttpPost]
        public ActionResult DeleteFederatedDomain(string domainName, int serverRoleId, string domainType)
        {
            // A domain matches on name, role and type together, so the same name under another
            // type is kept.
            Backend.FederatedDomains.RemoveAll(d => d.DomainName == domainName && d.ServerRoleId == serverRoleId && d.DomainType == domainType);
            return new EmptyResult();
        }

        // With refreshRow=true, the one line URI that lineURIId names, for the view to answer as that row alone.
        public ActionResult ListAllLineUri(int serverRoleId, int page = 1, string sortBy = null, string sortOrder = null, bool refreshRow = false, int lineURIId = 0)
        {
            var model = new LineUriListModel { ServerRoleId = serverRoleId };
            // With refreshRow false the id test is always true and the role's line URIs are paged
            // as usual. With refreshRow true and lineURIId 7, the list holds at most the line URI
            // with id 7, on page 1.
            model.LineUris = Page(model, Backend.LineUris.Where(l => l.ServerRoleId == serverRoleId && (!refreshRow || l.LineURIId == lineURIId)), page, sortBy, sortOrder);
            return View(model);
        }

        [HttpPost]
        public ActionResult DeleteLineURI(int lineURIId)
        {
            Backend.LineUris.RemoveAll(l => l.LineURIId == lineURIId);
            return new EmptyResult();
        }

        public ActionResult ListXmppFederatedPartners(int serverRoleId, int page = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new SkypeXmppFederatedPartnersListModel { SkypeServerRoleId = serverRoleId };
            model.XmppFederatedDomains = Page(model, Backend.XmppPartners.Where(x => x.ServerRoleId == serverRoleId), page, sortBy, sortOrder);
            return View(model);
        }

        public ActionResult EditSkypeXmppFederatedPartners(int serverRoleId, string domainName)
        {
            return View(Backend.XmppPartners.First(x => x.ServerRoleId == serverRoleId && x.DomainName == domainName));
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult EditSkypeXmppFederatedPartners(SkypeXmppFederatedPartner partner)
        {
            // As with location policies, role and domain name locate the record; the other three
            // fields are overwritten, and a field missing from the post binds as null.
            SkypeXmppFederatedPartner saved = Backend.XmppPartners.First(x => x.ServerRoleId == partner.ServerRoleId && x.DomainName == partner.DomainName);
            saved.AdditionalDomainsName = partner.AdditionalDomainsName;
            saved.PartnerTypeDisp = partner.PartnerTypeDisp;
            saved.Description = partner.Description;
            return new EmptyResult();
        }

        [HttpPost]
        public ActionResult DeleteSkypeXmppFederatedPartners(int serverRoleId, string domainName)
        {
            Backend.XmppPartners.RemoveAll(x => x.ServerRoleId == serverRoleId && x.DomainName == domainName);
            return new EmptyResult();
        }
    }
}
