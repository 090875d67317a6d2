/*
 * Sends a KomunikatOSMT to a SOAP service over WCF as a certificate-signed request and returns the
 * message id from the response. SendMessage loads the pfx certificate on each call, builds the
 * endpoint address, binding and client, attaches the certificate, then awaits
 * zapiszKomunikatOSAsync. The certificate is disposed when the call ends. Timeout and
 * communication failures abort the client and are rethrown as ZSMOPLMessageSenderException. The
 * static helpers also accept any ClientBase, so other clients can reuse the same binding and
 * credentials.
 */
using System;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService;
using LANBENEX.ZSMOPLMsg.Gui.WCF;
using LANBENEX.ZSMOPLMsg.Gui.Exceptions;

namespace LANBENEX.ZSMOPLMsg.Gui.Services
{
    public class ZSMOPLMessageSender
    {
        private readonly Uri endpointUri;
        private readonly string certificatePath;
        /// <summary>
        /// Stored as given and read again on every SendMessage call, so the caller must keep it
        /// usable.
        /// </summary>
        private readonly SecureString certificatePassword;

        /// <summary>
        /// Konstruktor klasy służący do wysyłania komunikatów do webservice'u
        /// </summary>       
        /// <param name="endpointUri">Adres serwisu webservice wysyłającego komunikaty do Ministerstwa Zdrowia</param>
        /// <param name="certificatePath">Ścieżka do certyfikatu służącego identyfikacji</param>
        /// <param name="certificatePassword">Hasło do certyfikatu służącego identyfikacji</param>
        public ZSMOPLMessageSender(Uri endpointUri, string certificatePath, SecureString certificatePassword)
        {
            this.endpointUri = endpointUri;
            this.certificatePath = certificatePath;
            this.certificatePassword = certificatePassword;
        }

        /// <summary>
        /// Wysyła komunikat przez webservice do Ministerstwa Zdrowia
        /// </summary>
        /// <param name="message">instancja komunikatu zgodnego z wymaganiami MZ</param>
        /// <returns>Id komunikatu otrzymany z Ministerstwa Zdrowia</returns>
        public async Task<long> SendMessage(KomunikatOSMT message)
        {
            // Loaded per call, so certificate errors surface as ZSMOPLMessageSenderException
            // before any network traffic.
            using (var messageSigningCertificate = GetMessageSigningCertificate(certificatePath, certificatePassword))
            {
                ObslugaKomunikatowClient client = null;
                try
                {
                    // The DNS identity expected from the service is this certificate's own simple
                    // name; SetMessageSigningCertificate also installs it as the service
                    // certificate, so the names match.
                    var serverCertificateNameInfoSimpleName = messageSigningCertificate.GetNameInfo(X509NameType.SimpleName, false);

                    var customEndpointAddress = new EndpointAddress(endpointUri, EndpointIdentity.CreateDnsIdentity(serverCertificateNameInfoSimpleName));

                    var customBinding = GetBinding();
                    client = new ObslugaKomunikatowClient(customBinding, customEndpointAddress);

                    // Must run before the first call opens the channel, because WCF rejects
                    // changes to behaviors and credentials after that.
                    SetMessageSigningCertificate(client, messageSigningCertificate);

                    var response = await client.zapiszKomunikatOSAsync(message);

                    // Close is called only after success; failures go through Abort below.
                    client.Close();
                    return response.identyfikatorKomunikatu.id;
                }
                catch (TimeoutException e)
                {
                    // Abort rather than Close, because Close on a faulted channel can throw again.
                    client.Abort();
                    throw new ZSMOPLMessageSenderException("Wystąpił błąd podczas wysyłania komunikatu.", e);
                }
                catch (CommunicationException e)
                {
                    // FaultException derives from CommunicationException, so SOAP faults returned
                    // by the service are also wrapped here.
                    client.Abort();
                    throw new ZSMOPLMessageSenderException("Wystąpił błąd podczas wysyłania komunikatu.", e);
                }
            }
        }

        /// <summary>
        /// Ustawia klientowi serwisu certyfikat podpisujący komunikaty i zapis żądań w logu.
        /// </summary>
        internal static void SetMessageSigningCertificate<TChannel>(ClientBase<TChannel> client, X509Certificate2 messageSigningCertificate)
            where TChannel : class
        {
            var inspectionBehavior = new CustomInspectorBehavior();
            client.Endpoint.Behaviors.Add(inspectionBehavior);
            // Sign only: the message is signed but not encrypted.
            client.Endpoint.Contract.ProtectionLevel = ProtectionLevel.Sign;
            client.ChannelFactory.Credentials.ClientCertificate.Certificate = messageSigningCertificate;
            // The same certificate also serves as the default service certificate that mutual
            // certificate security needs.
            client.ChannelFactory.Credentials.ServiceCertificate.DefaultCertificate = messageSigningCertificate;
        }

        /// <summary>
        /// Metoda służaca do pobierania ustawień Bindingu korzystającego z certyfikatu
        /// </summary>
        internal static CustomBinding GetBinding()
        {
            // Mutual certificate mode, in which client and service are both identified by X.509
            // certificates at the message level.
            var securityBindingElement = SecurityBindingElement.CreateMutualCertificateBindingElement(MessageSecurityVersion.WSSecurity10WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10);

            securityBindingElement.MessageSecurityVersion = MessageSecurityVersion.WSSecurity10WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10;
            // No timestamp goes into the security header, and responses without a security header
            // are accepted.
            securityBindingElement.IncludeTimestamp = false;
            securityBindingElement.EnableUnsecuredResponse = true;
            // Text encoding with SOAP 1.1, wrapped by the custom encoder.
            var customMessageEncoderBindingElement = new CustomMessageEncoderBindingElement(
                new TextMessageEncodingBindingElement
                {
                    MessageVersion = MessageVersion.Soap11,
                });

            // WCF expects security first, then the encoder, with the transport last; HTTPS sends
            // no client certificate, as identity travels in the signed message.
            var securityBinding = new CustomBinding
            {
                Elements = {
                        securityBindingElement,
                        customMessageEncoderBindingElement,
                        new HttpsTransportBindingElement { RequireClientCertificate = false }
                    }
            };
            return securityBinding;
        }

        /// <summary>
        /// Pobiera certyfikat służący do podpisu komunikatu
        /// </summary>
        /// <param name="certificatePath">Ścieżka do pliku z certyfikatem w formacie pfx</param>
        /// <param name="certificatePassword">Hasło do certyfikatu/klucza prywatnego</param>
        internal static X509Certificate2 GetMessageSigningCertificate(string certificatePath, SecureString certificatePassword)
        {
            try
            {
                // Loads the pfx with its private key; a wrong password or an unreadable file
                // raises CryptographicException, which is wrapped below.
                return new X509Certificate2(certificatePath, certificatePassword);
            }
            catch (System.Security.Cryptography.CryptographicException e)
            {
                throw new ZSMOPLMessageSenderException("Certyfikat lub hasło jest nieprawidłowe", e);
            }
        }
    }
}
