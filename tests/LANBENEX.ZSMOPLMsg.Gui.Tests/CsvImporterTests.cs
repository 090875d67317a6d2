/*
 * Checks the CSV importer on files built by TestData. A valid file must give the message header
 * with its transactions, and each transaction's positions nested under it. A file with only the
 * header must give a message with no header objects and no transaction array. Each broken
 * structure must throw CsvParsingException, and the exception text must point at the wrong row or
 * column.
 */
using System.Linq;
using LANBENEX.ZSMOPLMsg.Gui.Consts;
using LANBENEX.ZSMOPLMsg.Gui.Exceptions;
using LANBENEX.ZSMOPLMsg.Gui.Services;
using Xunit;

namespace LANBENEX.ZSMOPLMsg.Gui.Tests
{
    public class CsvImporterTests
    {
        [Fact]
        public void Import_ReadsMessageAndGroupsPositionsUnderTheirTransaction()
        {
            using (var directory = new TestDirectory())
            {
                var importer = new CsvImporter(TestData.Settings());

                // The valid file has the header row, one message row and five transaction rows.
                // These make two transactions: the first is followed by two positions and the
                // second by one.
                var message = importer.Import(TestData.WriteValidCsv(directory.File("message.csv")));

                // MessageRow leaves idKomunikatPierwotny empty, so an empty field is expected to
                // come back as null, not as an empty string.
                Assert.Null(message.idKomunikatPierwotny);
                Assert.Equal("2026-12-01", message.dataKomunikatu);
                Assert.Equal("1234567", message.idPodmiotuRaportujacego.idBiznesowy);
                Assert.Equal("HU", message.idPodmiotuRaportujacego.rodzajPodmiotuRaportujacego);
                Assert.Equal("MPDHU", message.idMPDPodmiotuRaportujacego.rodzajMPDPodmiotuRaportujacego);
                Assert.Equal(2, message.komunikatTransakcja.Length);

                var first = message.komunikatTransakcja[0];
                Assert.Equal("2026-12-01T10:15:00", first.dataCzasTransakcji);
                Assert.Equal("PM+", first.rodzajTransakcji);
                // The source field holds FV/1~FV/2, so a tilde separates the values of a list
                // column.
                Assert.Equal(new[] { "FV/1", "FV/2" }, first.nrDokSprzZakRefDokMag);
                Assert.Equal(new[] { "1", "2" }, first.komunikatTransakcjaOSPoz.Select(p => p.lp));
                // Position 1 has CzyDotImportuDocelInterw 0 and stock columns, so it gets only the
                // stock sub-record. Position 2 has 1 and the import fields, so it gets only the
                // other sub-record.
                Assert.Equal("4", first.komunikatTransakcjaOSPoz[0].komunikatTransakcjaOSPozStanMT.stanIloscDostepnySeria);
                Assert.Null(first.komunikatTransakcjaOSPoz[0].komunikatTransakcjaOSPozZapMT);
                Assert.Equal("Lek importowany", first.komunikatTransakcjaOSPoz[1].komunikatTransakcjaOSPozZapMT.nazwaHandlowa);
                Assert.Null(first.komunikatTransakcjaOSPoz[1].komunikatTransakcjaOSPozStanMT);

                var second = message.komunikatTransakcja[1];
                Assert.Equal("IR-", second.rodzajTransakcji);
                Assert.Equal("1.5", second.komunikatTransakcjaOSPoz.Single().ilosc);
            }
        }

        [Fact]
        public void Import_FileWithOnlyTheHeaderRow_GivesEmptyMessage()
        {
            using (var directory = new TestDirectory())
            {
                var importer = new CsvImporter(TestData.Settings());

                var message = importer.Import(TestData.WriteCsv(directory.File("empty.csv"), TestData.CsvHeader));

                // With no data row after the header, both are expected to be null, not empty
                // objects.
                Assert.Null(message.idPodmiotuRaportujacego);
                Assert.Null(message.komunikatTransakcja);
            }
        }

        [Theory]
        [InlineData("no separator", "Nie znaleziono znaku separatora")]
        [InlineData("column count", "Plik powinien składać się z 57 kolumn, znaleziono 56 kolumn")]
        [InlineData("column name", "Nie znaleziono kolumny o nazwie \"ilosc\" na pozycji 29")]
        [InlineData("header repeated", "Znaleziono powtórzone dane nagłówka w wierszu 4 kolumna 3")]
        [InlineData("position in transaction row", "W wierszu 3 znaleziono dane typu KomunikatTransakcjaOSMT")]
        [InlineData("transaction in position row", "W wierszu 4 spodziewano się danych typu KomunikatTransakcjaOSPozMT")]
        public void Import_RejectsWrongStructure(string fault, string expectedMessage)
        {
            // Every case starts from the valid file and breaks one thing. The expected messages
            // count rows from 1, with the header as row 1, so lines[2] is row 3 (the first
            // transaction) and lines[3] is row 4 (its first position).
            string[] lines = new[] { TestData.CsvHeader, TestData.MessageRow }.Concat(TestData.TransactionRows).ToArray();
            switch (fault)
            {
                case "no separator":
                    // These lines use commas and contain no ';' at all.
                    lines = new[] { "idKomunikatPierwotny,dataKomunikatu", "1,2026-12-01" };
                    break;
                case "column count":
                    // Cutting each line at its last ';' drops one field from every row, turning
                    // the 57 columns the importer expects into 56.
                    lines = lines.Select(l => l.Substring(0, l.LastIndexOf(';'))).ToArray();
                    break;
                case "column name":
                    // Misspelling the ilosc header leaves that name missing at its place, which
                    // the expected message gives as position 29.
                    lines[0] = lines[0].Replace(";ilosc;", ";iloscc;");
                    break;
                case "header repeated":
                    // A position row that also carries a reporting party field; the expected
                    // message names row 4, column 3.
                    lines[3] = TestData.CsvRow((CsvColumns.IdBiznesowyPodmiotuRaportujacego, "1234567"), (CsvColumns.CzyDotImportuDocelInterw, "0"));
                    break;
                case "position in transaction row":
                    // Appending x makes the last field of the first transaction row non-empty; the
                    // expected message names row 3.
                    lines[2] = lines[2] + "x";
                    break;
                case "transaction in position row":
                    // A row with a source document number stands where the first position row was,
                    // so row 4 no longer holds position data.
                    lines[3] = TestData.CsvRow((CsvColumns.NrDokZrodl, "FV/9"), (CsvColumns.CzyDotImportuDocelInterw, "0"));
                    break;
            }

            using (var directory = new TestDirectory())
            {
                var importer = new CsvImporter(TestData.Settings());

                var exception = Assert.Throws<CsvParsingException>(() => importer.Import(TestData.WriteCsv(directory.File("bad.csv"), lines)));

                Assert.Contains(expectedMessage, exception.Message);
            }
        }
    }
}
