/*
 * Four kinds for rodzajTransakcji in PD transactions, serialized under their member names.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    [XmlType(Namespace = "http://lanbenex.gov.pl/zsmopl/mt/")]
    public enum RodzajTransPlanDostaw
    {
        PL,
        WS,
        WZ,
        ZA
    }
}
