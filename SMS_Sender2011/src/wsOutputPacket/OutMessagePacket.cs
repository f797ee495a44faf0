// Client proxy of the gateway's packet service (outmessagepacket.asmx), in the shape wsdl.exe generates.
namespace SMS_Sender2011.wsOutputPacket
{
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "OutMessagePacketSoap", Namespace = "http://ws1.smsgateway.example/")]
    public partial class OutMessagePacket : SoapHttpClientProtocol
    {
        public OutMessagePacket()
        {
            // The endpoint is read from its own application setting, separate from the
            // single-message service's setting.
            this.Url = global::SMS_Sender2011.Properties.Settings.Default.sendsms_wsOutputPacket_OutMessagePacket;
        }

        [SoapDocumentMethodAttribute("http://ws1.smsgateway.example/SendPacketSMS", RequestNamespace = "http://ws1.smsgateway.example/", ResponseNamespace = "http://ws1.smsgateway.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SendPacketSMS(string login, string password, int packetType, USMessageSMS[] messages, out USMessageSMSAnswer[] answers, out string errorMessage)
        {
            // The whole messages array goes in one request. The reply puts the bool at index 0,
            // then answers, then errorMessage.
            object[] results = this.Invoke("SendPacketSMS", new object[] { login, password, packetType, messages });
            answers = ((USMessageSMSAnswer[])(results[1]));
            errorMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://ws1.smsgateway.example/GetStatusPacketSMS", RequestNamespace = "http://ws1.smsgateway.example/", ResponseNamespace = "http://ws1.smsgateway.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool GetStatusPacketSMS(string login, string password, System.Data.DataTable guidMessages, out System.Data.DataTable statusMessages, out string errorMessage)
        {
            // DataTable parameters go through XmlSerializer, which needs guidMessages to have a
            // TableName before it can serialize it.
            object[] results = this.Invoke("GetStatusPacketSMS", new object[] { login, password, guidMessages });
            statusMessages = ((System.Data.DataTable)(results[1]));
            errorMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://ws1.smsgateway.example/")]
    public partial class USMessageSMS
    {
        /// <summary>
        /// Requests and answers both carry IDMessage, so each answer can be paired with the message
        /// it reports on.
        /// </summary>
        public string IDMessage;
        public string Destination;
        public string Source;
        public string TextMessage;
        /// <summary>
        /// CountSMS is sent exactly as given. Nothing in this class checks it against TextMessage.
        /// </summary>
        public int CountSMS;
        public int TTLSMS;
        /// <summary>
        /// NumberInPacket is a plain int. Nothing here numbers the messages, so the caller must
        /// fill it.
        /// </summary>
        public int NumberInPacket;
        /// <summary>
        /// DateTime is a value type, so an unset DTAllowSince is sent as DateTime.MinValue rather
        /// than left out.
        /// </summary>
        public System.DateTime DTAllowSince;
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://ws1.smsgateway.example/")]
    public partial class USMessageSMSAnswer
    {
        public string GuidMessage;
        public string IDMessage;
        public string ErrorMSG;
        /// <summary>
        /// ErrorSend is a per-message flag, with ErrorMSG holding its text. It is separate from the
        /// call's own bool and errorMessage.
        /// </summary>
        public bool ErrorSend;
        public int CountSMS;
    }
}
