using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace MITETOR.de.selsatra
{
    /// <summary>
    /// SOAP client of the older licence web service. It only asks; no such service answers here,
    /// so every call fails and the licence is refused.
    /// </summary>
    [WebServiceBinding(Name = "K3SerialsSoap", Namespace = "http://tempuri.org/")]
    public class K3Serials : SoapHttpClientProtocol
    {
        public K3Serials()
        {
            Url = "http://licensing.example/serials/K3Serials.asmx";
        }

        /// <summary>Checks a serial for a machine (both as bytes); the answer table describes the licence.</summary>
        [SoapDocumentMethod("http://tempuri.org/valid", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable valid(byte[] serial, byte[] mac)
        {
            return (DataTable)Invoke("valid", new object[] { serial, mac })[0];
        }

        /// <summary>Records a login (serial, machine, user, course-leader flag, all as bytes).</summary>
        [SoapDocumentMethod("http://tempuri.org/logHistorie", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable logHistorie(byte[] serial, byte[] mac, byte[] benutzer, byte[] kursleiter)
        {
            return (DataTable)Invoke("logHistorie", new object[] { serial, mac, benutzer, kursleiter })[0];
        }
    }
}
