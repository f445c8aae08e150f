/*
 * Derives from SoapHttpClientProtocol without adding or overriding any members.
 */
namespace Telerik.WebServices.DynamicProxy {
    
    
    public class ExtendedSoapHttpClientProtocol : System.Web.Services.Protocols.SoapHttpClientProtocol {
    }
}
