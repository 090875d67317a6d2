using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    /// <summary>
    /// Codes go out by member name; order and numeric values play no part.
    /// </summary>
    [XmlType(Namespace = "http://lanbenex.gov.pl/zsmopl/mt/")]
    public enum RodzajPodmiotuRaportujacego
    {
        PO, //Podmiot prowadzący obrót
        HU, // Hurtownia
        AP, // Apteka
        PA, // Punkt apteczny
        PF, // Punkt farmaceutyczny
        PL, // Placówka lecznicza
    }
}
