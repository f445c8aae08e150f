namespace Telerik.WebServices.DynamicProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MailingWebServiceSoap", Namespace="http://services.telerik.com/")]
    public class MailingWebService : Telerik.WebServices.DynamicProxy.ExtendedSoapHttpClientProtocol {
        
        public MailingWebService() {
            this.Url = "http://localhost/TorbeVex/Sitefinity/Admin/Services/MailingWebService.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.telerik.com/PauseSending", RequestNamespace="http://services.telerik.com/", ResponseNamespace="http://services.telerik.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PauseSending(System.Guid newsletterId) {
            this.Invoke("PauseSending", new object[] {
                        newsletterId});
        }
        
        public System.IAsyncResult BeginPauseSending(System.Guid newsletterId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PauseSending", new object[] {
                        newsletterId}, callback, asyncState);
        }
        
        public void EndPauseSending(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.telerik.com/ResumeSending", RequestNamespace="http://services.telerik.com/", ResponseNamespace="http://services.telerik.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResumeSending(System.Guid newsletterId, string defaultHostEmail, string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, bool smtpSsL) {
            this.Invoke("ResumeSending", new object[] {
                        newsletterId,
                        defaultHostEmail,
                        smtpHost,
                        smtpPort,
                        smtpUsername,
                        smtpPassword,
                        smtpSsL});
        }
        
        public System.IAsyncResult BeginResumeSending(System.Guid newsletterId, string defaultHostEmail, string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, bool smtpSsL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResumeSending", new object[] {
                        newsletterId,
                        defaultHostEmail,
                        smtpHost,
                        smtpPort,
                        smtpUsername,
                        smtpPassword,
                        smtpSsL}, callback, asyncState);
        }
        
        public void EndResumeSending(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.telerik.com/SendEmails", RequestNamespace="http://services.telerik.com/", ResponseNamespace="http://services.telerik.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendEmails(string[] toList, string body, string subject, string senderName, string senderAddress, string defaultHostEmail, string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, bool smtpSsL) {
            this.Invoke("SendEmails", new object[] {
                        toList,
                        body,
                        subject,
                        senderName,
                        senderAddress,
                        defaultHostEmail,
                        smtpHost,
                        smtpPort,
                        smtpUsername,
                        smtpPassword,
                        smtpSsL});
        }
        
        public System.IAsyncResult BeginSendEmails(string[] toList, string body, string subject, string senderName, string senderAddress, string defaultHostEmail, string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, bool smtpSsL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendEmails", new object[] {
                        toList,
                        body,
                        subject,
                        senderName,
                        senderAddress,
                        defaultHostEmail,
                        smtpHost,
                        smtpPort,
                        smtpUsername,
                        smtpPassword,
                        smtpSsL}, callback, asyncState);
        }
        
        public void EndSendEmails(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.telerik.com/SendEmailsWithDBUpdaing", RequestNamespace="http://services.telerik.com/", ResponseNamespace="http://services.telerik.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendEmailsWithDBUpdaing(System.Guid newsletterId, string senderName, string from, string defaultHostEmail, string[] toList, string body, string subject, string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, bool smtpSsL) {
            this.Invoke("SendEmailsWithDBUpdaing", new object[] {
                        newsletterId,
                        senderName,
                        from,
                        defaultHostEmail,
                        toList,
                        body,
                        subject,
                        smtpHost,
                        smtpPort,
                        smtpUsername,
                        smtpPassword,
                        smtpSsL});
        }
        
        public System.IAsyncResult BeginSendEmailsWithDBUpdaing(System.Guid newsletterId, string senderName, string from, string defaultHostEmail, string[] toList, string body, string subject, string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, bool smtpSsL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendEmailsWithDBUpdaing", new object[] {
                        newsletterId,
                        senderName,
                        from,
                        defaultHostEmail,
                        toList,
                        body,
                        subject,
                        smtpHost,
                        smtpPort,
                        smtpUsername,
                        smtpPassword,
                        smtpSsL}, callback, asyncState);
        }
        
        public void EndSendEmailsWithDBUpdaing(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.telerik.com/VerifySMTPSetting", RequestNamespace="http://services.telerik.com/", ResponseNamespace="http://services.telerik.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VerifySMTPSetting(string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, bool smtpSsL, string msgBody) {
            object[] results = this.Invoke("VerifySMTPSetting", new object[] {
                        smtpHost,
                        smtpPort,
                        smtpUsername,
                        smtpPassword,
                        smtpSsL,
                        msgBody});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginVerifySMTPSetting(string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, bool smtpSsL, string msgBody, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VerifySMTPSetting", new object[] {
                        smtpHost,
                        smtpPort,
                        smtpUsername,
                        smtpPassword,
                        smtpSsL,
                        msgBody}, callback, asyncState);
        }
        
        public string EndVerifySMTPSetting(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
