/*
 * Registers maps from the message model types read from XML to the ZSMOPLService types of the same
 * names, so that a parsed message can be turned into a web service request.
 */
using AutoMapper;
using LANBENEX.ZSMOPLMsg.Gui.Models.Messages;

namespace LANBENEX.ZSMOPLMsg.Gui.Infrastructure
{
    /// <summary>
    /// Mapowanie komunikatu odczytanego z pliku XML na typy serwisu ZSMOPL (enumy po nazwie).
    /// </summary>
    public static class AutoMapperConfig
    {
        public static void Configure()
        {
            // Each nested type reachable from KomunikatOSMT needs its own map here, or AutoMapper
            // cannot map that member.
            Mapper.Initialize(config =>
            {
                config.CreateMap<KomunikatOSMT, ZSMOPLService.KomunikatOSMT>();
                config.CreateMap<IdentyfikatorKomunikatuMT, ZSMOPLService.IdentyfikatorKomunikatuMT>();
                config.CreateMap<IdentyfikatorPodmiotuRaportujacegoMT, ZSMOPLService.IdentyfikatorPodmiotuRaportujacegoMT>();
                config.CreateMap<IdentyfikatorMPDPodmiotuMT, ZSMOPLService.IdentyfikatorMPDPodmiotuMT>();
                config.CreateMap<KomunikatTransakcjaOSMT, ZSMOPLService.KomunikatTransakcjaOSMT>();
                // Only the OS message tree is mapped; the PD and ZB service types have no maps
                // here.
                config.CreateMap<IdentyfikatorMPDPodmiotuDrugaStronaMT, ZSMOPLService.IdentyfikatorMPDPodmiotuDrugaStronaMT>();
                config.CreateMap<KomunikatTransakcjaOSPozMT, ZSMOPLService.KomunikatTransakcjaOSPozMT>();
                config.CreateMap<KomunikatTransakcjaOSPozStanMT, ZSMOPLService.KomunikatTransakcjaOSPozStanMT>();
                config.CreateMap<KomunikatTransakcjaOSPozZapMT, ZSMOPLService.KomunikatTransakcjaOSPozZapMT>();
            });
        }
    }
}
