// Client proxy of the gateway's single-message service (Outmessage.asmx), in the shape wsdl.exe generates.
namespace SMS_Sender2011.wsOutput
{
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "MessageSoap", Namespace = "http://ws1.smsgateway.example/")]
    public partial class Message : SoapHttpClientProtocol
    {
        /// <summary>
        /// The endpoint is read from application settings at construction. Changing that setting
        /// moves every new instance without touching this class.
        /// </summary>
        public Message()
        {
            this.Url = global::SMS_Sender2011.Properties.Settings.Default.sendsms_wsOutput_Message;
        }

        /// <summary>
        /// The SOAPAction and namespaces here must match the service contract. With the literal,
        /// wrapped style, each parameter becomes a child element named after it.
        /// </summary>
        [SoapDocumentMethodAttribute("http://ws1.smsgateway.example/SendSMS_2", RequestNamespace = "http://ws1.smsgateway.example/", ResponseNamespace = "http://ws1.smsgateway.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string SendSMS_2(string login, string password, string destination, string source, string textMessage, bool isFlash, int ttl, out string errorMessage)
        {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or a transport
            // error. Out parameters are not sent.
            object[] results = this.Invoke("SendSMS_2", new object[] { login, password, destination, source, textMessage, isFlash, ttl });
            // Results come back in order: index 0 is the return value, then each out parameter
            // follows, so errorMessage is at index 1.
            errorMessage = ((string)(results[1]));
            return ((string)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://ws1.smsgateway.example/SendSMSDate_2", RequestNamespace = "http://ws1.smsgateway.example/", ResponseNamespace = "http://ws1.smsgateway.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string SendSMSDate_2(string login, string password, string destination, string source, string textMessage, bool isFlash, int ttl, System.DateTime sendTime, out string errorMessage)
        {
            // This is the same call as SendSMS_2, with sendTime appended as one more element after
            // ttl.
            object[] results = this.Invoke("SendSMSDate_2", new object[] { login, password, destination, source, textMessage, isFlash, ttl, sendTime });
            errorMessage = ((string)(results[1]));
            return ((string)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://ws1.smsgateway.example/GetStatusSMS", RequestNamespace = "http://ws1.smsgateway.example/", ResponseNamespace = "http://ws1.smsgateway.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetStatusSMS(string login, string password, string guidMessage, out string errorMessage)
        {
            // guidMessage names the message whose status is requested. The status text returns at
            // index 0 and any error text at index 1.
            object[] results = this.Invoke("GetStatusSMS", new object[] { login, password, guidMessage });
            errorMessage = ((string)(results[1]));
            return ((string)(results[0]));
        }
    }
}
