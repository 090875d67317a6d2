/*
 * Removes SSL 3.0, TLS 1.0 and TLS 1.1 from the process-wide ServicePointManager protocol flags,
 * keeping every other protocol already enabled.
 */
using System.Net;

namespace LANBENEX.ZSMOPLMsg.Gui.Infrastructure
{
    internal static class TlsSettings
    {
        public static void Configure()
        {
            DisableProtocols();
        }

        private static void DisableProtocols()
        {
            foreach (var protocol in new[] { SecurityProtocolType.Ssl3, SecurityProtocolType.Tls, SecurityProtocolType.Tls11 })
            {
                // ANDing with the complement clears only this flag.
                ServicePointManager.SecurityProtocol &= ~protocol;
            }
        }
    }
}
