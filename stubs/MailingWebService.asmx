<%@ WebService Language="C#" Class="MailingWebService" %>
// Stand-in for the newsletter mailing web service that the proxy in src/ calls: it keeps each
// newsletter in memory in place of the database, and sends real mail through the SMTP server
// that each call names.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Web.Services;

[WebService(Namespace = "http://services.telerik.com/")]
public class MailingWebService : System.Web.Services.WebService {
    
    class Newsletter {
        public volatile bool Paused;
        public string SenderName;
        public string From;
        public string Subject;
        public string Body;
        public List<string> NotSent = new List<string>();
    }
    
    static readonly Dictionary<Guid, Newsletter> newsletters = new Dictionary<Guid, Newsletter>();
    
    static Newsletter Find(Guid newsletterId) {
        lock (newsletters) {
            Newsletter newsletter;
            if (!newsletters.TryGetValue(newsletterId, out newsletter)) {
                newsletter = new Newsletter();
                newsletters.Add(newsletterId, newsletter);
            }
            return newsletter;
        }
    }
    
    static SmtpClient Client(string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, bool smtpSsL) {
        SmtpClient client = new SmtpClient(smtpHost, smtpPort);
        client.EnableSsl = smtpSsL;
        if (!String.IsNullOrEmpty(smtpUsername)) {
            client.Credentials = new NetworkCredential(smtpUsername, smtpPassword);
        }
        return client;
    }
    
    static MailMessage Message(string senderName, string senderAddress, string defaultHostEmail, string to, string subject, string body) {
        MailAddress from = new MailAddress(String.IsNullOrEmpty(senderAddress) ? defaultHostEmail : senderAddress, senderName);
        return new MailMessage(from, new MailAddress(to)) { Subject = subject, Body = body };
    }
    
    static void SendNotSent(Newsletter newsletter, string defaultHostEmail, SmtpClient client) {
        using (client) {
            lock (newsletter) {
                while (!newsletter.Paused && newsletter.NotSent.Count > 0) {
                    client.Send(Message(newsletter.SenderName, newsletter.From, defaultHostEmail, newsletter.NotSent[0], newsletter.Subject, newsletter.Body));
                    newsletter.NotSent.RemoveAt(0);
                }
            }
        }
    }
    
    [WebMethod]
    public void PauseSending(Guid newsletterId) {
        Find(newsletterId).Paused = true;
    }
    
    [WebMethod]
    public void ResumeSending(Guid newsletterId, string defaultHostEmail, string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, bool smtpSsL) {
        Newsletter newsletter = Find(newsletterId);
        newsletter.Paused = false;
        SendNotSent(newsletter, defaultHostEmail, Client(smtpHost, smtpPort, smtpUsername, smtpPassword, smtpSsL));
    }
    
    [WebMethod]
    public void SendEmails(string[] toList, string body, string subject, string senderName, string senderAddress, string defaultHostEmail, string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, bool smtpSsL) {
        using (SmtpClient client = Client(smtpHost, smtpPort, smtpUsername, smtpPassword, smtpSsL)) {
            foreach (string to in toList) {
                client.Send(Message(senderName, senderAddress, defaultHostEmail, to, subject, body));
            }
        }
    }
    
    [WebMethod]
    public void SendEmailsWithDBUpdaing(Guid newsletterId, string senderName, string from, string defaultHostEmail, string[] toList, string body, string subject, string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, bool smtpSsL) {
        Newsletter newsletter = Find(newsletterId);
        lock (newsletter) {
            newsletter.SenderName = senderName;
            newsletter.From = from;
            newsletter.Subject = subject;
            newsletter.Body = body;
            newsletter.NotSent.AddRange(toList);
        }
        SendNotSent(newsletter, defaultHostEmail, Client(smtpHost, smtpPort, smtpUsername, smtpPassword, smtpSsL));
    }
    
    [WebMethod]
    public string VerifySMTPSetting(string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, bool smtpSsL, string msgBody) {
        try {
            using (SmtpClient client = Client(smtpHost, smtpPort, smtpUsername, smtpPassword, smtpSsL)) {
                client.Send(smtpUsername, smtpUsername, "", msgBody);
            }
            return "";
        }
        catch (Exception e) {
            while (e.InnerException != null) {
                e = e.InnerException;
            }
            return e.Message;
        }
    }
}
