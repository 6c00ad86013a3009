/*
 * Holds the records and view models of the Skype server pages, as the backend lists store them and
 * the controller's actions bind them. Most records name their server role by ServerRoleId and are
 * found by that id together with a name or domain name, or by their own numeric id. The classes
 * derived from TemplateModel or ListModel are the ones passed to views; their validation
 * attributes decide what ModelState.IsValid reports on a post.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    public class ServerRole
    {
        public int ServerRoleId { get; set; }
        public string Name { get; set; }
    }

    public class RegistrarSite
    {
        public int ServerRoleId { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
    }

    public class SkypeUserPolicy
    {
        public int PolicyId { get; set; }
        public int ServerRoleId { get; set; }
        public string PolicyType { get; set; }
        public string Name { get; set; }
    }

    public class SkypePolicyProfileModel : TemplateModel
    {
        public int SkypePolicyProfileId { get; set; }
        public int ServerRoleId { get; set; }
        /// <summary>
        /// An empty or missing ProfileName makes the post invalid, and the saving action then
        /// stores nothing.
        /// </summary>
        [Required]
        public string ProfileName { get; set; }
        /// <summary>
        /// Holds the ids of the chosen SkypeUserPolicy records; the saving action stores an empty
        /// list when a post binds null.
        /// </summary>
        public List<int> PolicyIds { get; set; }
        /// <summary>
        /// This is not stored data: the controller fills it with the server roles before each view.
        /// </summary>
        public IEnumerable<SelectListItem> SkypeServerList { get; set; }
    }

    public class MeetingConfigurationModel : TemplateModel
    {
        public string Name { get; set; }
        public int SkypeServerRoleId { get; set; }
        public string RegistrarSiteDisplayName { get; set; }
        public bool PstnCallersBypassLobby { get; set; }
        public string DesignateAsPresenter { get; set; }
        public bool AssignedConferenceTypeByDefault { get; set; }
        public bool AdmitAnonymousUsersByDefault { get; set; }
        /// <summary>
        /// A value that is not an http, https or ftp URL makes the post invalid, so the form
        /// returns instead of the configuration being stored.
        /// </summary>
        [Url]
        public string LogoURL { get; set; }
        [Url]
        public string HelpURL { get; set; }
        [Url]
        public string LegalURL { get; set; }
        public string CustomFooterText { get; set; }
    }

    public class LocationPolicy
    {
        public int ServerRoleId { get; set; }
        public string Name { get; set; }
        public bool UseLocationForE911Only { get; set; }
        public string PstnUsage { get; set; }
    }

    public class LocationPolicyListModel : ListModel
    {
        public int SkypeServerRoleId { get; set; }
        public List<LocationPolicy> LocationPolicy { get; set; }
    }

    public class SkypeFederatedDomain
    {
        public int ServerRoleId { get; set; }
        public string DomainName { get; set; }
        public string DomainType { get; set; }
        /// <summary>
        /// Status is read-only and always equals DomainType, so a Status column or a sort by Status
        /// shows the type.
        /// </summary>
        public string Status { get { return DomainType; } }
        public string Comment { get; set; }
    }

    public class SkypeFederatedDomainListModel : TemplateModel
    {
        public int ServerRoleId { get; set; }
        public List<SkypeFederatedDomain> FederatedDomains { get; set; }
    }

    public class LineUri
    {
        public int LineURIId { get; set; }
        public int ServerRoleId { get; set; }
        public string LineURI { get; set; }
        public string AssignedToUserName { get; set; }
        public string AssignedToUserDisplay { get; set; }
        /// <summary>
        /// A null or empty AssignedToUserName gives "Unassigned" and any other value gives
        /// "Assigned". An ascending sort on this property therefore lists assigned rows first.
        /// </summary>
        public string AssignedStatus { get { return string.IsNullOrEmpty(AssignedToUserName) ? "Unassigned" : "Assigned"; } }
        public string CurrentStateDisplay { get; set; }
    }

    public class LineUriListModel : ListModel
    {
        public int ServerRoleId { get; set; }
        public List<LineUri> LineUris { get; set; }
    }

    public class SkypeXmppFederatedPartner
    {
        public int SkypeServerId { get; set; }
        public int ServerRoleId { get; set; }
        public string DomainName { get; set; }
        public string AdditionalDomainsName { get; set; }
        public string PartnerTypeDisp { get; set; }
        public string Description { get; set; }
    }

    public class SkypeXmppFederatedPartnersListModel : ListModel
    {
        public int SkypeServerRoleId { get; set; }
        public List<SkypeXmppFederatedPartner> XmppFederatedDomains { get; set; }
    }
}
