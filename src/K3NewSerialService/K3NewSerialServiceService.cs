// Plain stand-in: the client of the licence data service, which is not reached here (always refuses).
using System;
using System.Data.Services.Client;
using System.Data.Services.Common;

namespace MITETOR.k3NewSerialService
{
    /// <summary>
    /// Client of the licence data service (OData): the licences and the login record. It only
    /// asks; no licence service answers here, so every query fails and the licence is refused.
    /// </summary>
    public class K3NewSerialServiceService : DataServiceContext
    {
        public K3NewSerialServiceService(Uri serviceRoot)
            : base(serviceRoot, DataServiceProtocolVersion.V3)
        {
        }

        public DataServiceQuery<Serials> Serials
        {
            get { return CreateQuery<Serials>("Serials"); }
        }

        public void AddToLoginHistorie(LoginHistorie loginHistorie)
        {
            AddObject("LoginHistorie", loginHistorie);
        }
    }

    /// <summary>A licence as the licence data service describes it.</summary>
    [DataServiceKey("Oid")]
    public class Serials
    {
        public int Oid { get; set; }
        public string KundenSerial { get; set; }
        public string Kundenname { get; set; }
        public DateTime? validUntil { get; set; }
        public int? VertriebDurch { get; set; }
        public int? anzahlLizenzen { get; set; }
        public bool? oldCustomerVersion { get; set; }
        public string specialUpdatePath { get; set; }
        public string CloudConnetionData { get; set; }
        public string AbacusSerialKey { get; set; }
        public string DatevSerialKey { get; set; }
        public string LexwareSerialKey { get; set; }
        public bool? hatKursleiterModul { get; set; }
        public bool? hasAbacusInterface { get; set; }
        public bool? hasCashAccountBook { get; set; }
        public bool? hasClientExtension { get; set; }
        public bool? hasClientExtensionForDifferentCompanies { get; set; }
        public bool? hasCloudDB { get; set; }
        public bool? hasCourseleaderAccounting { get; set; }
        public bool? hasCustomDataExtension { get; set; }
        public bool? hasDatevInterface { get; set; }
        public bool? hasEntranceControlInterface { get; set; }
        public bool? hasESRRights { get; set; }
        public bool? hasEWVInterface { get; set; }
        public bool? hasExtendedMembershipAccess { get; set; }
        public bool? hasLexwareInterface { get; set; }
        public bool? hasLightVersion { get; set; }
        public bool? hasMultilinugualInterface { get; set; }
        public bool? hasOneWorkspaceLicence { get; set; }
        public bool? hasSEPARights { get; set; }
        public bool? hasStatisticRights { get; set; }
        public bool? hasSupportRights { get; set; }
        public bool? hasSurveyRights { get; set; }
        public bool? hasUpdateRights { get; set; }
        public bool? hasVoucherModule { get; set; }
        public bool? hasWebshop { get; set; }
    }

    /// <summary>One login, recorded with the licence service.</summary>
    [DataServiceKey("Oid")]
    public class LoginHistorie
    {
        public int Oid { get; set; }
        public DateTime LoginTime { get; set; }
        public string macAdress { get; set; }
        public string serialGuid { get; set; }
        public string UserName { get; set; }
    }

    /// <summary>An annotation of the licence data service's entities (kept per entity and property).</summary>
    public class XpoAnnotation
    {
    }
}
