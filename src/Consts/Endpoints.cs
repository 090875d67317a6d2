/*
 * Gathers the fixed web service addresses as compile-time string constants. Each of the two public
 * endpoints, one for sending messages and one for status queries, takes its value from a private
 * production constant. Each private constant has an evaluation counterpart with the same path on a
 * different host.
 */
namespace LANBENEX.ZSMOPLMsg.Gui.Consts
{
    public static class Endpoints
    {
        /// <summary>
        /// Endpoint systemu wysyłania komunikatów środowiska produkcyjnego ZSMOPL.
        /// </summary>
        public const string ZsmoplMessageEndpoint = ZsmoplMessageEndpointProduction;

        /// <summary>
        /// Endpoint systemu sprawdzania statusu wysłanych komunikatów środowiska produkcyjnego ZSMOPL.
        /// </summary>
        public const string ZsmoplGetStatusEndpoint = ZsmoplGetStatusEndpointProduction;

        private const string ZsmoplMessageEndpointProduction = "https://zsmopl.ezdrowie.gov.pl/cxf/zsmopl/ws/";
        private const string ZsmoplMessageEndpointEvaluation = "https://ewa-zsmopl.ezdrowie.gov.pl/cxf/zsmopl/ws/";

        private const string ZsmoplGetStatusEndpointProduction = "https://zsmopl.ezdrowie.gov.pl/cxf/statuskomunikatudmz/";
        private const string ZsmoplGetStatusEndpointEvaluation = "https://ewa-zsmopl.ezdrowie.gov.pl/cxf/statuskomunikatudmz/";

        public const string InstructionUrl =
            "https://cez.gov.pl/projekty/nasze-systemy/project/zintegrowany-system-monitorowania-obrotu-produktami-leczniczymi-zsmopl/";
    }
}
