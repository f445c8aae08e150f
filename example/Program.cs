namespace Telerik.WebServices.DynamicProxy.Example {
    
    
    // Example.exe URL SMTPHOST SMTPPORT FROM ADDRESS...
    // Checks the SMTP settings through the mailing web service at URL, then sends one message from FROM to the addresses.
    public class Program {
        
        public static int Main(string[] args) {
            Telerik.WebServices.DynamicProxy.MailingWebService service = new Telerik.WebServices.DynamicProxy.MailingWebService();
            service.Url = args[0];
            string smtpHost = args[1];
            int smtpPort = int.Parse(args[2]);
            string from = args[3];
            string answer = service.VerifySMTPSetting(smtpHost, smtpPort, from, "", false, "Checking the SMTP settings.");
            if (answer != "") {
                System.Console.WriteLine(answer);
                return 1;
            }
            string[] toList = new string[args.Length - 4];
            System.Array.Copy(args, 4, toList, 0, toList.Length);
            service.SendEmails(toList, "Hello from the mailing web service.", "Hello", "", from, from, smtpHost, smtpPort, from, "", false);
            System.Console.WriteLine("Sent to {0} addresses.", toList.Length);
            return 0;
        }
    }
}
