/*
 * Declares the gateway's send contract and a WCF client that passes SendText straight to the
 * channel. Every argument, including the message type and send date, travels as a string, so the
 * caller formats these values itself.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace MITETOR.creatornew
{
    /// <summary>The message kinds of the SMS gateway.</summary>
    public enum SmsTextTyp
    {
        HighQuality
    }

    [ServiceContract(Namespace = "http://www.smscreator.de/", ConfigurationName = "creatornew.SendSoap")]
    public interface SendSoap
    {
        /// <summary>
        /// The Action URI must match the service's SendText operation, or the request is rejected.
        /// </summary>
        [OperationContract(Action = "http://www.smscreator.de/SendText")]
        string SendText(string User, string Password, string Caption, string Sender, string Recipient, string SMSText, string SmsTyp, string SendDate);
    }

    /// <summary>WCF client of the SMS gateway's send service.</summary>
    public class SendSoapClient : ClientBase<SendSoap>, SendSoap
    {
        /// <summary>
        /// ClientBase opens the channel on the first call; the caller owns the client and should
        /// close or abort it when done.
        /// </summary>
        public SendSoapClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public string SendText(string User, string Password, string Caption, string Sender, string Recipient, string SMSText, string SmsTyp, string SendDate)
        {
            return Channel.SendText(User, Password, Caption, Sender, Recipient, SMSText, SmsTyp, SendDate);
        }
    }
}
