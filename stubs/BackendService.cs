// Stand-in for the backend service that keeps the panel's records and drives the Skype for Business and
// backup servers. It commands no server: it holds the records in memory, loaded at start from the data
// file that the "BackendDataFile" setting of Web.config names, and keeps, hands out, adds, changes and
// removes them in its lists.
using System.Collections.Generic;
using System.IO;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.Script.Serialization;
using BRARENEX.Web.Models.Rbx;
using BRARENEX.Web.Models.Skype;

namespace BRARENEX.Backend
{
    public class BackendService
    {
        public static readonly BackendService Instance = new JavaScriptSerializer().Deserialize<BackendService>(
            File.ReadAllText(HostingEnvironment.MapPath(WebConfigurationManager.AppSettings["BackendDataFile"])));

        public List<RbxServer> RbxServers { get; set; }
        public List<ServerRole> ServerRoles { get; set; }
        public List<RegistrarSite> RegistrarSites { get; set; }
        public List<MeetingConfigurationModel> MeetingConfigurations { get; set; }
        public List<SkypeUserPolicy> UserPolicies { get; set; }
        public List<SkypePolicyProfileModel> PolicyProfiles { get; set; }
        public List<LocationPolicy> LocationPolicies { get; set; }
        public List<SkypeFederatedDomain> FederatedDomains { get; set; }
        public List<LineUri> LineUris { get; set; }
        public List<SkypeXmppFederatedPartner> XmppPartners { get; set; }
    }
}
