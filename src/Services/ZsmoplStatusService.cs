/*
 * Asks the ZSMOPL status web service for the status of a sent message and signs the call with a
 * client certificate from a file. Each call loads the certificate and builds a client with the
 * binding and signing setup taken from ZSMOPLMessageSender. It then awaits the query and converts
 * the status through ZsmoplStatusResult.FromWebServiceStatus. Timeouts, SOAP faults and other
 * communication errors abort the client and are rethrown as ZsmoplGkException, with a Polish
 * message and the original exception as the inner one.
 */
using System;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Threading.Tasks;
using LANBENEX.ZSMOPLMsg.Gui.Exceptions;
using LANBENEX.ZSMOPLMsg.Gui.Services.Results;
using LANBENEX.ZSMOPLMsg.Gui.ZSMOPLStatusService;

namespace LANBENEX.ZSMOPLMsg.Gui.Services
{
    /// <summary>
    /// Sprawdza w serwisie ZSMOPL status wysłanego komunikatu.
    /// </summary>
    public class ZsmoplStatusService
    {
        private readonly Uri endpointUri;
        private readonly string certificatePath;
        private readonly SecureString certificatePassword;

        /// <summary>
        /// Only stores the values, and nothing is loaded until GetStatus runs.
        /// </summary>
        public ZsmoplStatusService(Uri endpointUri, string certificatePath, SecureString certificatePassword)
        {
            this.endpointUri = endpointUri;
            this.certificatePath = certificatePath;
            this.certificatePassword = certificatePassword;
        }

        public async Task<ZsmoplStatusResult> GetStatus(long messageIdentifier)
        {
            // The certificate is disposed when the call ends, whether it succeeds or throws.
            using (var messageSigningCertificate = ZSMOPLMessageSender.GetMessageSigningCertificate(certificatePath, certificatePassword))
            {
                StatusKomunikatuDMZClient client = null;
                try
                {
                    // The endpoint's expected DNS identity is built from the simple name of the
                    // loaded signing certificate, not from a separate setting.
                    var serverCertificateNameInfoSimpleName = messageSigningCertificate.GetNameInfo(X509NameType.SimpleName, false);
                    var endpointAddress = new EndpointAddress(endpointUri, EndpointIdentity.CreateDnsIdentity(serverCertificateNameInfoSimpleName));

                    client = new StatusKomunikatuDMZClient(ZSMOPLMessageSender.GetBinding(), endpointAddress);
                    ZSMOPLMessageSender.SetMessageSigningCertificate(client, messageSigningCertificate);

                    var response = await client.zapytajOStatusKomunikatuAsync(messageIdentifier);

                    // Close is called only on success, because a faulted channel cannot close
                    // cleanly, so the catch blocks use Abort instead.
                    client.Close();
                    return ZsmoplStatusResult.FromWebServiceStatus(response.status);
                }
                catch (TimeoutException e)
                {
                    // client is still null if the failure happened before it was constructed.
                    client?.Abort();
                    throw new ZsmoplGkException("Przekroczono czas oczekiwania na odpowiedź serwisu ZSMOPL.", e);
                }
                catch (FaultException e)
                {
                    client?.Abort();
                    throw new ZsmoplGkException("Serwis ZSMOPL zwrócił błąd podczas sprawdzania statusu komunikatu.", e);
                }
                catch (CommunicationException e)
                {
                    client?.Abort();
                    throw new ZsmoplGkException("Wystąpił błąd komunikacji z serwisem ZSMOPL.", e);
                }
            }
        }
    }
}
