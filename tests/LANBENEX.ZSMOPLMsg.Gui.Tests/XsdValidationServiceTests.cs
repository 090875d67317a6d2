/*
 * Checks the XSD validation service from two sides: a message built from a valid CSV must pass,
 * and hand-written bad XML must fail with located errors. The first test also deserializes the
 * same bytes that were validated, so the two steps agree on one input.
 */
using System.IO;
using System.Linq;
using System.Text;
using LANBENEX.ZSMOPLMsg.Gui.Services;
using Xunit;

namespace LANBENEX.ZSMOPLMsg.Gui.Tests
{
    public class XsdValidationServiceTests
    {
        [Fact]
        public void ConvertedCsvMessage_IsValidAndDeserializesIntoTheTypedMessage()
        {
            using (var directory = new TestDirectory())
            {
                var serializer = new MessageSerializer();
                // The CSV goes through the importer and serializer before validation, so the test
                // covers the whole path from CSV file to schema-checked XML.
                var converted = new CsvImporter(TestData.Settings()).Import(TestData.WriteValidCsv(directory.File("message.csv")));
                byte[] xml = serializer.SerializeToByteArray(converted);

                var result = new XsdValidationService().Validate(new MemoryStream(xml));

                Assert.True(result.IsValid, result.GetErrorsAsString());
                var typed = serializer.Deserialize<Models.Messages.KomunikatOSMT>(xml);
                // Index 1 is the second transaction, whose kind must come out as IR1.
                Assert.Equal(Models.Messages.RodzajTransObrotuIStanuMT.IR1, typed.komunikatTransakcja[1].rodzajTransakcji);
            }
        }

        [Fact]
        public void WrongEnumValueAndMissingRequiredElement_GiveErrorsNamingThem()
        {
            // The \n breaks put the reporter element on the string's third line and the
            // transaction on its fourth, which the "Linia 3," and "Linia 4," prefixes below rely
            // on.
            const string xml = "<?xml version=\"1.0\"?>\n<komunikatOS>\n" +
                "  <idPodmiotuRaportujacego><idBiznesowy>1</idBiznesowy><rodzajPodmiotuRaportujacego>XX</rodzajPodmiotuRaportujacego></idPodmiotuRaportujacego>\n" +
                "  <komunikatTransakcja><lp>1</lp><rodzajTransakcji>PM+</rodzajTransakcji></komunikatTransakcja>\n" +
                "</komunikatOS>";

            var result = new XsdValidationService().Validate(new MemoryStream(Encoding.UTF8.GetBytes(xml)));

            Assert.False(result.IsValid);
            // Exactly two errors: one for the bad enum value XX and one for the transaction
            // lacking dataCzasTransakcji.
            Assert.Equal(2, result.Errors.Count());
            Assert.Contains(result.Errors, e => e.StartsWith("Linia 3,") && e.Contains("rodzajPodmiotuRaportujacego"));
            Assert.Contains(result.Errors, e => e.StartsWith("Linia 4,") && e.Contains("dataCzasTransakcji"));
        }
    }
}
