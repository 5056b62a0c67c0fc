/*
 * Declares the SOAP contract for the gateway's balance query and a WCF client. The client forwards
 * QueryBalance through a channel built from the binding and endpoint address given to its
 * constructor.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace MITETOR.creatorInformation
{
    /// <summary>
    /// The namespace and the Action URI must match those the service expects, or the call is not
    /// routed to QueryBalance.
    /// </summary>
    [ServiceContract(Namespace = "http://www.smscreator.de/", ConfigurationName = "creatorInformation.InformationSoap")]
    public interface InformationSoap
    {
        [OperationContract(Action = "http://www.smscreator.de/QueryBalance")]
        string QueryBalance(string User, string Password);
    }

    /// <summary>WCF client of the SMS gateway's information service.</summary>
    public class InformationSoapClient : ClientBase<InformationSoap>, InformationSoap
    {
        public InformationSoapClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public string QueryBalance(string User, string Password)
        {
            return Channel.QueryBalance(User, Password);
        }
    }
}
