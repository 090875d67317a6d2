/*
 * Tests the path from a stored XML message to the web service types and back into local history.
 * An XML message is validated, deserialized and mapped through AutoMapper. Its nested values and
 * the *Specified flags are then checked on the mapped result. Separate tests check that the sender
 * and the status service reject a wrong certificate password with the same message. The last test
 * checks that a status report is saved per message and can be read back later through a new
 * context.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using LANBENEX.ZSMOPLMsg.Gui.Entities;
using LANBENEX.ZSMOPLMsg.Gui.Exceptions;
using LANBENEX.ZSMOPLMsg.Gui.Services;
using LANBENEX.ZSMOPLMsg.Gui.Services.Results;
using LANBENEX.ZSMOPLMsg.Gui.ZSMOPLStatusService;
using Xunit;

namespace LANBENEX.ZSMOPLMsg.Gui.Tests
{
    public class ZsmoplServiceTests
    {
        /// <summary>
        /// Leaves out optional elements such as wartosc, czyProduktWydanyZRefundacja,
        /// stanWartoscDostepny and idMPDPodmiotuRaportujacego on purpose, so the mapping test can
        /// check that absent values stay unset. The second transaction uses "IR-", which must map
        /// to IR1.
        /// </summary>
        private const string Message = @"<?xml version=""1.0"" encoding=""utf-8""?>
<komunikatOS xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">
  <idKomunikatPierwotny><id>77</id></idKomunikatPierwotny>
  <dataKomunikatu>2026-12-01</dataKomunikatu>
  <idPodmiotuRaportujacego><idBiznesowy>1234567</idBiznesowy><rodzajPodmiotuRaportujacego>AP</rodzajPodmiotuRaportujacego></idPodmiotuRaportujacego>
  <komunikatTransakcja>
    <dataCzasTransakcji>2026-12-01T10:15:00</dataCzasTransakcji>
    <lp>1</lp>
    <rodzajTransakcji>PM+</rodzajTransakcji>
    <komunikatTransakcjaOSPoz>
      <czyDotImportuDocelInterw>1</czyDotImportuDocelInterw>
      <ilosc>2.5</ilosc>
      <lp>1</lp>
      <komunikatTransakcjaOSPozStanMT>
        <stanIloscDostepny>10</stanIloscDostepny><stanIloscDostepnySeria>4</stanIloscDostepnySeria>
        <stanIloscWstrzWycof>1</stanIloscWstrzWycof><stanIloscWstrzWycofSeria>0</stanIloscWstrzWycofSeria>
      </komunikatTransakcjaOSPozStanMT>
      <komunikatTransakcjaOSPozZapMT><dawka>10 mg</dawka></komunikatTransakcjaOSPozZapMT>
    </komunikatTransakcjaOSPoz>
  </komunikatTransakcja>
  <komunikatTransakcja>
    <dataCzasTransakcji>2026-12-02T08:00:00</dataCzasTransakcji>
    <lp>2</lp>
    <rodzajTransakcji>IR-</rodzajTransakcji>
  </komunikatTransakcja>
</komunikatOS>";

        [Fact]
        public void ValidXmlMessage_MappedToTheServiceTypes_KeepsItsNestedValues()
        {
            using (var directory = new TestDirectory())
            {
                string path = directory.File("message.xml");
                File.WriteAllText(path, Message);
                // Validating first ensures a mapping failure below cannot come from an input that
                // breaks the schema.
                Assert.True(new XsdValidationService().Validate(path).IsValid);
                // Mapper is the static AutoMapper entry point, so it must be configured before the
                // Map call below.
                TestData.ConfigureMapper();

                var message = new MessageSerializer().Deserialize<Models.Messages.KomunikatOSMT>(path);
                var mapped = Mapper.Map<ZSMOPLService.KomunikatOSMT>(message);

                Assert.Equal("77", mapped.idKomunikatPierwotny.id);
                // A present date must also set its companion Specified flag, or the service types
                // would treat the value as absent.
                Assert.True(mapped.dataKomunikatuSpecified);
                Assert.Equal(new DateTime(2026, 12, 1), mapped.dataKomunikatu);
                Assert.Equal(ZSMOPLService.RodzajPodmiotuRaportujacegoMT.AP, mapped.idPodmiotuRaportujacego.rodzajPodmiotuRaportujacego);
                Assert.Null(mapped.idMPDPodmiotuRaportujacego);
                Assert.Equal(new DateTime(2026, 12, 1, 10, 15, 0), mapped.komunikatTransakcja[0].dataCzasTransakcji);
                Assert.Equal(ZSMOPLService.RodzajTransObrotuIStanuMT.PM, mapped.komunikatTransakcja[0].rodzajTransakcji);
                Assert.Equal(ZSMOPLService.RodzajTransObrotuIStanuMT.IR1, mapped.komunikatTransakcja[1].rodzajTransakcji);
                var position = mapped.komunikatTransakcja[0].komunikatTransakcjaOSPoz.Single();
                // The XML text "1" is expected to become the enum member Item1.
                Assert.Equal(ZSMOPLService.integer0or1.Item1, position.czyDotImportuDocelInterw);
                Assert.True(position.iloscSpecified);
                Assert.Equal(2.5m, position.ilosc);
                // These optional elements are absent from Message, so their flags must stay false.
                Assert.False(position.wartoscSpecified);
                Assert.False(position.czyProduktWydanyZRefundacjaSpecified);
                Assert.Equal(4m, position.komunikatTransakcjaOSPozStanMT.stanIloscDostepnySeria);
                Assert.False(position.komunikatTransakcjaOSPozStanMT.stanWartoscDostepnySpecified);
                Assert.Equal("10 mg", position.komunikatTransakcjaOSPozZapMT.dawka);
            }
        }

        [Fact]
        public async Task SenderAndStatusService_WithAWrongPassword_FailBeforeAnyNetworkUse()
        {
            // Both objects get the same certificate path and the wrong password. The test expects
            // the same error text from each of them.
            var endpoint = new Uri("https://localhost/");
            var sender = new ZSMOPLMessageSender(endpoint, TestData.CertificatePath, TestData.Secure("złe hasło"));
            var statusService = new ZsmoplStatusService(endpoint, TestData.CertificatePath, TestData.Secure("złe hasło"));

            var sendError = await Assert.ThrowsAsync<ZSMOPLMessageSenderException>(() => sender.SendMessage(new ZSMOPLService.KomunikatOSMT()));
            // ThrowsAnyAsync also accepts types derived from ZsmoplGkException, while ThrowsAsync
            // above needs exactly ZSMOPLMessageSenderException.
            var statusError = await Assert.ThrowsAnyAsync<ZsmoplGkException>(() => statusService.GetStatus(1));

            Assert.Equal("Certyfikat lub hasło jest nieprawidłowe", sendError.Message);
            Assert.Equal("Certyfikat lub hasło jest nieprawidłowe", statusError.Message);
        }

        [Fact]
        public async Task ReturnedStatus_IsStoredInTheHistoryWithItsErrorReport()
        {
            using (var directory = new TestDirectory())
            {
                using (var context = directory.CreateDatabase())
                {
                    var service = new HistoryService(context);
                    // Two rows are created first, because UpdateHistoryStatus works on existing
                    // history looked up by message identifier.
                    await service.AddHistory(new History("3001", "a.xml", null, null, null));
                    await service.AddHistory(new History("3002", "b.xml", null, null, null));

                    // The built status holds a header error and two transactions. The first
                    // transaction's error sets lpWTransakcjiSpecified, while the second
                    // transaction's two errors leave it unset. Together they cover the position
                    // field both with and without a value.
                    await service.UpdateHistoryStatus("3001", ZsmoplStatusResult.FromWebServiceStatus(new Status
                    {
                        statusKomunikatu = "Błędny",
                        blad = new[] { new Blad { kodBledu = "KM1", opisBledu = "Nagłówek" } },
                        transakcja = new[]
                        {
                            new Transakcja { lp = 1, dataCzasTransakcji = "2026-12-01T10:15:00", blad = new[] { new Blad { kodBledu = "TROSPOZ32", konsekwencja = "Ostrzeżenie", wartoscBledna = "5", lpWTransakcji = 2, lpWTransakcjiSpecified = true } } },
                            new Transakcja { lp = 2, blad = new[] { new Blad { kodBledu = "TROS4" }, new Blad { kodBledu = "TROS6" } } }
                        }
                    }));
                    await service.UpdateHistoryStatus("3002", ZsmoplStatusResult.FromWebServiceStatus(new Status
                    {
                        statusKomunikatu = "Poprawny z ostrzeżeniami",
                        blad = new[] { new Blad { kodBledu = "KM2" } }
                    }));
                }

                // The history is read through a separate context after the first one is disposed,
                // so the checks do not reuse entities the saving context still tracks.
                using (var context = new AppDbContext())
                {
                    var service = new HistoryService(context);
                    var history = await service.GetHistoryByMessageIdentifier("3001");

                    Assert.Equal("Błędny", history.Status);
                    Assert.True(history.HasErrorReport);
                    Assert.Equal("Nagłówek", history.HeaderErrors.Single().ErrorDescription);
                    var first = history.TransactionErrors.Single(t => t.TransactionOrdinalNumber == 1);
                    Assert.Equal("2026-12-01T10:15:00", first.TransactionDateTime);
                    var error = first.TransactionErrors.Single();
                    // TransactionPosition is 2 because lpWTransakcjiSpecified was true alongside
                    // lpWTransakcji = 2.
                    Assert.Equal(("TROSPOZ32", "Ostrzeżenie", "5", 2L), (error.ErrorCode, error.ErrorConsequence, error.IncorrectValue, error.TransactionPosition));
                    // With lpWTransakcjiSpecified unset, the position must come back null rather
                    // than a default value.
                    Assert.Null(history.TransactionErrors.Single(t => t.TransactionOrdinalNumber == 2).TransactionErrors.First().TransactionPosition);
                    Assert.Equal(2, history.TransactionErrors.Single(t => t.TransactionOrdinalNumber == 2).TransactionErrors.Count);

                    var withoutTransactionErrors = await service.GetHistoryByMessageIdentifier("3002");
                    Assert.Equal("Poprawny z ostrzeżeniami", withoutTransactionErrors.Status);
                    // This message only has a header error, KM2, and the test expects
                    // HasErrorReport to stay false for it. The header error itself is still
                    // stored.
                    Assert.False(withoutTransactionErrors.HasErrorReport);
                    Assert.Equal("KM2", withoutTransactionErrors.HeaderErrors.Single().ErrorCode);
                }
            }
        }
    }
}
