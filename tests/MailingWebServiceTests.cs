namespace Telerik.WebServices.DynamicProxy.Tests {
    using System.Linq;
    using netDumbster.smtp;
    using Xunit;
    
    
    // Starts stubs/start, the stand-in mailing web service, and ends it when its standard input closes.
    public class StandIn : System.IDisposable {
        
        public const string Url = "http://127.0.0.1:8088/MailingWebService.asmx";
        
        private readonly System.Diagnostics.Process process;
        
        public StandIn() {
            // Climbs four directories from the test binaries' base directory to reach stubs/start.
            string start = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/start");
            this.process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(start) {
                        UseShellExecute = false,
                        RedirectStandardInput = true});
            // Tries the WSDL up to 120 times, 500 ms apart, so about a minute, and returns on the
            // first download that succeeds.
            for (int tries = 1; ; tries++) {
                try {
                    new System.Net.WebClient().DownloadString(Url + "?wsdl");
                    return;
                }
                catch (System.Net.WebException) {
                    // On the 120th failure the WebException is rethrown, so the fixture fails and
                    // no test runs.
                    if (tries == 120) {
                        throw;
                    }
                    System.Threading.Thread.Sleep(500);
                }
            }
        }
        
        public void Dispose() {
            this.process.StandardInput.Close();
            this.process.WaitForExit();
        }
    }
    
    /// <summary>
    /// IClassFixture creates one StandIn for the whole class, while xUnit builds a new instance per
    /// test, so each test has a fresh SMTP server and proxy.
    /// </summary>
    public class MailingWebServiceTests : IClassFixture<StandIn>, System.IDisposable {
        
        private static readonly string[] toList = new string[] {
                    "ann@example.com",
                    "bob@example.com"};
        
        private readonly SimpleSmtpServer smtp = SimpleSmtpServer.Start();
        
        private readonly MailingWebService service = new MailingWebService { Url = StandIn.Url };
        
        public void Dispose() {
            this.smtp.Dispose();
        }
        
        private int Port {
            get { return this.smtp.Configuration.Port; }
        }
        
        private void AssertSentToList(string from) {
            // Addresses are sorted before comparing because delivery order is not fixed, and
            // toList is already in that order; Single requires exactly one recipient per message.
            Assert.Equal(toList, this.smtp.ReceivedEmail.Select(message => message.ToAddresses.Single().Address).OrderBy(address => address));
            Assert.All(this.smtp.ReceivedEmail, message => {
                Assert.Equal(from, message.FromAddress.Address);
                Assert.Equal("Issue 1", message.Subject);
                Assert.Equal("Hello", message.MessageParts.Single().BodyData);
            });
        }
        
        [Fact]
        public void SendEmailsSendsOneMessageToEachAddress() {
            this.service.SendEmails(toList, "Hello", "Issue 1", "News", "news@example.com", "host@example.com", "127.0.0.1", this.Port, "", "", false);
            this.AssertSentToList("news@example.com");
        }
        
        [Fact]
        public void SendEmailsWithDBUpdaingSendsAtOnceWhenNotPaused() {
            this.service.SendEmailsWithDBUpdaing(System.Guid.NewGuid(), "News", "news@example.com", "host@example.com", toList, "Hello", "Issue 1", "127.0.0.1", this.Port, "", "", false);
            this.AssertSentToList("news@example.com");
        }
        
        [Fact]
        public void PausedNewsletterSendsNothingUntilResumed() {
            System.Guid newsletterId = System.Guid.NewGuid();
            this.service.PauseSending(newsletterId);
            // The sender is empty here; after resuming, the address passed to ResumeSending is
            // expected as the sender.
            this.service.SendEmailsWithDBUpdaing(newsletterId, "News", "", "host@example.com", toList, "Hello", "Issue 1", "127.0.0.1", this.Port, "", "", false);
            Assert.Equal(0, this.smtp.ReceivedEmailCount);
            this.service.ResumeSending(newsletterId, "host@example.com", "127.0.0.1", this.Port, "", "", false);
            this.AssertSentToList("host@example.com");
        }
        
        [Fact]
        public void VerifySMTPSettingAnswersWhyTheSettingsFail() {
            // An empty answer means success, and the check sends a real message whose body is the
            // last argument.
            Assert.Equal("", this.service.VerifySMTPSetting("127.0.0.1", this.Port, "news@example.com", "", false, "Hello"));
            Assert.Equal("Hello", this.smtp.ReceivedEmail.Single().MessageParts.Single().BodyData);
            // With the server stopped the connection fails, so a non-empty reason is expected.
            this.smtp.Stop();
            Assert.NotEqual("", this.service.VerifySMTPSetting("127.0.0.1", this.Port, "news@example.com", "", false, "Hello"));
        }
        
        [Fact]
        public void BeginSendEmailsSendsWhenEnded() {
            System.IAsyncResult result = this.service.BeginSendEmails(toList, "Hello", "Issue 1", "News", "news@example.com", "host@example.com", "127.0.0.1", this.Port, "", "", false, null, null);
            // EndSendEmails waits for the call to complete, so the mail is already there when the
            // assertions run.
            this.service.EndSendEmails(result);
            this.AssertSentToList("news@example.com");
        }
    }
}
