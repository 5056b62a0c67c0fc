/*
 * Declares the WCF contract for checking a customer serial and reporting usage details, and a
 * ClientBase proxy that forwards each call unchanged. It also declares the Serial data contract
 * that validation returns. The caller supplies the binding and endpoint, so no client
 * configuration is needed; ConfigurationName only names the contract for configuration lookups.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace MITETOR.K3Serials
{
    /// <summary>
    /// Client of the licence service. It only asks; the answer is the service's. No licence service
    /// answers here, so every call fails and the licence is refused.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "K3Serials.IK3Serials")]
    public interface IK3Serials
    {
        /// <summary>
        /// The service's description of the serial comes back deserialized into Serial.
        /// </summary>
        [OperationContract]
        Serial ValidateKundenSerial(string KundenSerial);

        /// <summary>
        /// Sends the serial, the IP and MAC address text, a timestamp and a user name. The bool
        /// result is whatever the service answers.
        /// </summary>
        [OperationContract]
        bool TrackUserDetails(string KundenSerial, string ipAdresse, string macAdresse, DateTime zeitpunkt, string benutzer);
    }

    /// <summary>
    /// Each method passes its arguments straight to Channel, which ClientBase builds from the
    /// binding and address given. Faults and communication errors reach the caller as exceptions
    /// from these calls.
    /// </summary>
    public class K3SerialsClient : ClientBase<IK3Serials>, IK3Serials
    {
        public K3SerialsClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public Serial ValidateKundenSerial(string KundenSerial)
        {
            return Channel.ValidateKundenSerial(KundenSerial);
        }

        public bool TrackUserDetails(string KundenSerial, string ipAdresse, string macAdresse, DateTime zeitpunkt, string benutzer)
        {
            return Channel.TrackUserDetails(KundenSerial, ipAdresse, macAdresse, zeitpunkt, benutzer);
        }
    }

    /// <summary>A licence as the licence service describes it.</summary>
    [DataContract]
    public class Serial
    {
        /// <summary>
        /// The members have no explicit Name, so the property names are the names on the wire. A
        /// renamed property no longer receives its value and keeps its default.
        /// </summary>
        [DataMember] public string KundenSerial { get; set; }
        [DataMember] public string Kundenname { get; set; }
        [DataMember] public DateTime validUntil { get; set; }
        [DataMember] public int VertriebDurch { get; set; }
        [DataMember] public int anzahlLizenzen { get; set; }
        [DataMember] public bool oldCustomerVersion { get; set; }
        [DataMember] public string specialUpdatePath { get; set; }
        [DataMember] public string CloudConnetionData { get; set; }
        [DataMember] public string AbacusSerialKey { get; set; }
        [DataMember] public string DatevSerialKey { get; set; }
        [DataMember] public string LexwareSerialKey { get; set; }
        /// <summary>
        /// A flag the service leaves out stays false, because these members are not marked
        /// IsRequired.
        /// </summary>
        [DataMember] public bool hatKursleiterModul { get; set; }
        [DataMember] public bool hasAbacusInterface { get; set; }
        [DataMember] public bool hasCashAccountBook { get; set; }
        [DataMember] public bool hasClientExtension { get; set; }
        [DataMember] public bool hasClientExtensionForDifferentCompanies { get; set; }
        [DataMember] public bool hasCloudDB { get; set; }
        [DataMember] public bool hasCourseleaderAccounting { get; set; }
        [DataMember] public bool hasCustomDataExtension { get; set; }
        [DataMember] public bool hasDatevInterface { get; set; }
        [DataMember] public bool hasEntranceControlInterface { get; set; }
        [DataMember] public bool hasESRRights { get; set; }
        [DataMember] public bool hasEWVInterface { get; set; }
        [DataMember] public bool hasExtendedMembershipAccess { get; set; }
        [DataMember] public bool hasLexwareInterface { get; set; }
        [DataMember] public bool hasLightVersion { get; set; }
        [DataMember] public bool hasMultilinugualInterface { get; set; }
        [DataMember] public bool hasOneWorkspaceLicence { get; set; }
        [DataMember] public bool hasSEPARights { get; set; }
        [DataMember] public bool hasStatisticRights { get; set; }
        [DataMember] public bool hasSupportRights { get; set; }
        [DataMember] public bool hasSurveyRights { get; set; }
        [DataMember] public bool hasUpdateRights { get; set; }
        [DataMember] public bool hasVoucherModule { get; set; }
        [DataMember] public bool hasWebshop { get; set; }
    }
}
