/*
 * Kinds for rodzajTransakcji in OS transactions. Four members carry XmlEnum names containing + or
 * -, which C# identifiers cannot hold, so PM, WM, IR and IR1 serialize as PM+, WM-, IR+ and IR-.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    [XmlType(Namespace = "http://lanbenex.gov.pl/zsmopl/mt/")]
    public enum RodzajTransObrotuIStanu
    {
        ZKU,
        ZPR,
        ZIM,
        SPR,
        SWY,
        SEK,
        PKU,
        PPR,
        PIM,
        WPR,
        WWY,
        WEK,
        WZR,
        PZR,
        MWG,
        WWG,
        PWY,

        [XmlEnum("PM+")]
        PM, //PM+

        [XmlEnum("WM-")]
        WM, //WM-

        PZO,
        WUT,
        WUI,
        WRO,
        WRW,
        MWO,
        MDO,
        IBO,
        [XmlEnum("IR+")]        
        IR, //IR+

        [XmlEnum("IR-")]
        IR1, //IR-
    }
}
