// Client proxy of the gateway's users service (users.asmx), in the shape wsdl.exe generates.
namespace SMS_Sender2011.wsUser
{
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "usersSoap", Namespace = "http://ws1.smsgateway.example/")]
    public partial class users : SoapHttpClientProtocol
    {
        /// <summary>
        /// Every method below calls Invoke synchronously and blocks the calling thread until the
        /// reply arrives.
        /// </summary>
        public users()
        {
            // The endpoint comes from its own application setting, so this service can point
            // somewhere different from the sending services.
            this.Url = global::SMS_Sender2011.Properties.Settings.Default.sendsms_wsUser_users;
        }

        [SoapDocumentMethodAttribute("http://ws1.smsgateway.example/GetBalance", RequestNamespace = "http://ws1.smsgateway.example/", ResponseNamespace = "http://ws1.smsgateway.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public decimal GetBalance(string login, string password)
        {
            // results[0] is unboxed straight to decimal. A fault or transport error throws from
            // Invoke instead of returning a value.
            object[] results = this.Invoke("GetBalance", new object[] { login, password });
            return ((decimal)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://ws1.smsgateway.example/GetHelpString", RequestNamespace = "http://ws1.smsgateway.example/", ResponseNamespace = "http://ws1.smsgateway.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetHelpString(string url)
        {
            // This call takes only a url and needs no login or password. The reply is the single
            // string at index 0.
            object[] results = this.Invoke("GetHelpString", new object[] { url });
            return ((string)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://ws1.smsgateway.example/GetUpdateString", RequestNamespace = "http://ws1.smsgateway.example/", ResponseNamespace = "http://ws1.smsgateway.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetUpdateString(string url)
        {
            // It has the same shape as GetHelpString: one url in, one string out.
            // clResources.urlUpdateProgram is the address documented for both.
            object[] results = this.Invoke("GetUpdateString", new object[] { url });
            return ((string)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://ws1.smsgateway.example/GetListSenderName", RequestNamespace = "http://ws1.smsgateway.example/", ResponseNamespace = "http://ws1.smsgateway.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool GetListSenderName(string login, string password, out string[] senderNames, out string errorMessage)
        {
            // Success comes back as the bool at index 0. The sender names arrive at index 1 and
            // the error text at index 2.
            object[] results = this.Invoke("GetListSenderName", new object[] { login, password });
            senderNames = ((string[])(results[1]));
            errorMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://ws1.smsgateway.example/UserNewSMSCaption", RequestNamespace = "http://ws1.smsgateway.example/", ResponseNamespace = "http://ws1.smsgateway.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool UserNewSMSCaption(string login, string password, string senderName, out string errorMessage)
        {
            // Submits senderName for the account given by login and returns only a bool and error
            // text. Getting a refreshed list takes another GetListSenderName call.
            object[] results = this.Invoke("UserNewSMSCaption", new object[] { login, password, senderName });
            errorMessage = ((string)(results[1]));
            return ((bool)(results[0]));
        }
    }
}
