/*
 * Calls the SMS gateway over SOAP through SoapHttpClientProtocol. Each method packs its arguments,
 * in parameter order, into an object array. Invoke sends them as a wrapped, literal document
 * request to the Url set in the constructor and returns the response values as an array, of which
 * element 0 is the gateway's answer text. The event-args classes carry such an answer array from
 * an asynchronous call. They all derive from GatewayCompletedEventArgs, which checks for an error
 * or a cancellation before handing out the text.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace MITETOR.de.smscreator.soap1
{
    /// <summary>SOAP client of the SMS gateway's send service (balance, SMS, text messages).</summary>
    [WebServiceBinding(Name = "SendSoap", Namespace = "http://www.smscreator.de/")]
    public class Send : SoapHttpClientProtocol
    {
        /// <summary>
        /// Serves both as the prefix of every SOAPAction and as the request and response namespace,
        /// so it must equal the service's target namespace.
        /// </summary>
        const string Ns = "http://www.smscreator.de/";

        public Send()
        {
            // The endpoint is read from the application settings once, at construction; changing
            // the setting later does not affect an existing instance.
            Url = global::MITETOR.Properties.Settings.Default.MITETOR_de_smscreator_soap1_Send;
        }

        /// <summary>The remaining credit of the account, as the gateway words it.</summary>
        [SoapDocumentMethod(Ns + "QueryBalance", RequestNamespace = Ns, ResponseNamespace = Ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryBalance(string User, string Password)
        {
            // The name passed to Invoke must be that of a method in this class carrying
            // SoapDocumentMethod, and the array must follow its parameter order.
            return (string)Invoke("QueryBalance", new object[] { User, Password })[0];
        }

        /// <summary>Sends one SMS of the given type to the recipients at the given time; the answer starts with "ok" on success.</summary>
        [SoapDocumentMethod(Ns + "SendSMS", RequestNamespace = Ns, ResponseNamespace = Ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string SendSMS(string User, string Password, string Caption, string Sender, string[] Recipients, string SMSText, int SmsTyp, DateTime SendDate)
        {
            // Unlike SendText, the message type goes out as an int, and the send date as a typed
            // DateTime.
            return (string)Invoke("SendSMS", new object[] { User, Password, Caption, Sender, Recipients, SMSText, SmsTyp, SendDate })[0];
        }

        /// <summary>Sends a text message to one recipient; the answer starts with "ok" on success.</summary>
        [SoapDocumentMethod(Ns + "SendText", RequestNamespace = Ns, ResponseNamespace = Ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string SendText(string User, string Password, string Caption, string Sender, string Recipient, string SMSText, string SmsTyp, string SendDate)
        {
            // The type and the send date are passed as already formatted strings.
            return (string)Invoke("SendText", new object[] { User, Password, Caption, Sender, Recipient, SMSText, SmsTyp, SendDate })[0];
        }
    }

    /// <summary>The result of an asynchronous gateway call: the gateway's answer text.</summary>
    public class GatewayCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the response values in order; only element 0 is ever read.
        /// </summary>
        private readonly object[] results;

        /// <summary>
        /// Protected, so only the operation-specific subclasses below can create it.
        /// </summary>
        protected GatewayCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // AsyncCompletedEventArgs throws here: a TargetInvocationException wrapping Error
                // if the call failed, or an InvalidOperationException if it was cancelled. So a
                // failed call never yields a null Result.
                RaiseExceptionIfNecessary();
                // Throws IndexOutOfRangeException if the response array is empty.
                return (string)results[0];
            }
        }
    }

    /// <summary>
    /// This and the following subclasses add nothing: each names one gateway operation's
    /// completion, and all read the answer through Result in the same way.
    /// </summary>
    public class RecivedSMS2CompletedEventArgs : GatewayCompletedEventArgs
    {
        public RecivedSMS2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class RecivedSMSCompletedEventArgs : GatewayCompletedEventArgs
    {
        public RecivedSMSCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class SMSCRCompletedEventArgs : GatewayCompletedEventArgs
    {
        public SMSCRCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class SendBinData2CompletedEventArgs : GatewayCompletedEventArgs
    {
        public SendBinData2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class SendBinDataCompletedEventArgs : GatewayCompletedEventArgs
    {
        public SendBinDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class SendBinURLCompletedEventArgs : GatewayCompletedEventArgs
    {
        public SendBinURLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class SendMMSCompletedEventArgs : GatewayCompletedEventArgs
    {
        public SendMMSCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class SendSMS2CompletedEventArgs : GatewayCompletedEventArgs
    {
        public SendSMS2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class SendSMSCompletedEventArgs : GatewayCompletedEventArgs
    {
        public SendSMSCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class SendSimpleSMS2CompletedEventArgs : GatewayCompletedEventArgs
    {
        public SendSimpleSMS2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class SendSimpleSMS3CompletedEventArgs : GatewayCompletedEventArgs
    {
        public SendSimpleSMS3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class SendSimpleSMS4CompletedEventArgs : GatewayCompletedEventArgs
    {
        public SendSimpleSMS4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class SendSimpleSMSCompletedEventArgs : GatewayCompletedEventArgs
    {
        public SendSimpleSMSCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class SendText2CompletedEventArgs : GatewayCompletedEventArgs
    {
        public SendText2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class SendTextCompletedEventArgs : GatewayCompletedEventArgs
    {
        public SendTextCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class SendUDHCompletedEventArgs : GatewayCompletedEventArgs
    {
        public SendUDHCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class StornoOpenJobCompletedEventArgs : GatewayCompletedEventArgs
    {
        public StornoOpenJobCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class WapPushCompletedEventArgs : GatewayCompletedEventArgs
    {
        public WapPushCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
}
