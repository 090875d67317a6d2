namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    /// <summary>
    /// No XmlEnum overrides: each member's name is the value written.
    /// </summary>
    public enum RodzajMPDPodmiotu
    {
        MPDHU, // Apteka lub hurtownia
        MPDAP, // Apteka
        MPDPL  // Placówka
    }
}
