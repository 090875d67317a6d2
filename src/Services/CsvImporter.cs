using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using LANBENEX.ZSMOPLMsg.Gui.Attributes;
using LANBENEX.ZSMOPLMsg.Gui.Consts;
using LANBENEX.ZSMOPLMsg.Gui.Exceptions;
using LANBENEX.ZSMOPLMsg.Gui.Models.String;
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;
using LANBENEX.ZSMOPLMsg.Gui.Utils;
using OfficeOpenXml;

namespace LANBENEX.ZSMOPLMsg.Gui.Services
{
    public class CsvImporter : ICsvImporter
    {
        private const int fileHeaderRow = 1;
        private const int expectedColumnCount = 57;
        private const char csvSeparator = ';';
        private const int messageHeaderRow = 2;
        private const int messageDataStartRow = messageHeaderRow + 1;

        private ExcelWorksheet ws;
        private readonly ISettingsService settingsService;

        private readonly ExcelTextFormat format = new ExcelTextFormat
        {
            Delimiter = csvSeparator,
            DataTypes = Enumerable.Repeat(eDataTypes.String, expectedColumnCount).ToArray(),
        };

        public CsvImporter(ISettingsService settingsService) {
            this.settingsService = settingsService;
        }

        public KomunikatOSMT Import(string filePath) {
            format.Encoding = Encoding.GetEncoding(settingsService.CsvEncodingCodePage);
            ThrowIfSeparatorCharacterIsNotFound(filePath);

            using (ExcelPackage pkg = new ExcelPackage()) {
                using (ExcelWorksheet ws = this.ws = pkg.Workbook.Worksheets.Add("Sheet")) {
                    FileInfo file = new FileInfo(filePath);
                    ws.Cells["A1"].LoadFromText(file, format);

                    ThrowIfColumnCountDoesNotMatch();
                    ThrowIfColumnsAreNotValid();

                    DeleteEmptyRowsAtTheEndOfFile();

                    if (ws.Dimension.Rows == 1) {
                        return new KomunikatOSMT();
                    }

                    ThrowIfMessageHeaderDataIsRepeated();

                    return new KomunikatOSMT {
                        idKomunikatPierwotny = CreateMessageIdentifier(),
                        dataKomunikatu = GetMessageDate(),
                        idPodmiotuRaportujacego = CreateReportingEntityIdentifier(),
                        idMPDPodmiotuRaportujacego = CreateReportingEntityMpdpIdentifier(),
                        komunikatTransakcja = CreateTransactions()
                    };
                }
            }
        }

        private void ThrowIfSeparatorCharacterIsNotFound(string filePath) {
            string fileContent = File.ReadAllText(filePath);
            if (!fileContent.Contains(csvSeparator)) {
                throw new CsvParsingException($"Nie znaleziono znaku separatora CSV w pliku. Kolumny muszą być oddzielone znakiem {csvSeparator}");
            }
        }

        private void ThrowIfColumnCountDoesNotMatch() {
            if (expectedColumnCount != ws.Dimension.Columns) {
                throw new CsvParsingException($"Nieprawidłowa ilość kolumn. Plik powinien składać się z {expectedColumnCount} kolumn, znaleziono {ws.Dimension.Columns} kolumn.");
            }
        }

        private void ThrowIfColumnsAreNotValid() {
            for (int column = 1; column <= expectedColumnCount; column++) {
                string columnHeaderName = ws.Cells[fileHeaderRow, column].GetStringOrNull();
                string expectedColumnName = GetColumnNameAtPosition(column);

                if (!string.Equals(columnHeaderName, expectedColumnName, StringComparison.InvariantCultureIgnoreCase)) {
                    throw new CsvParsingException($"Nie znaleziono kolumny o nazwie \"{expectedColumnName}\" na pozycji {column}. Pozycja zawiera kolumnę o nazwie \"{columnHeaderName}\".");
                }
            }
        }

        private void ThrowIfMessageHeaderDataIsRepeated() {
            ExcelRange messageRange = ws.Cells[messageDataStartRow, 1, ws.Dimension.Rows, 6];
            ThrowIfRangeContainsAnyData(messageRange,
                (row, column) => $"Dane nagłówka wiadomości mogą znajdować się tylko w wierszu {messageHeaderRow} w kolumnach {1}-{6}. Znaleziono powtórzone dane nagłówka w wierszu {row + messageHeaderRow + 1} kolumna {column + 1}.");
        }

        private void ThrowIfRangeContainsAnyData(ExcelRange range, Func<int,int,string> exceptionMessageGenerator) {
            object[,] rangeValues = range.Value as object[,];

            for (int rangeRow = 0; rangeRow < rangeValues.GetLength(0); rangeRow++) {
                for (int rangeColumn = 0; rangeColumn < rangeValues.GetLength(1); rangeColumn++) {
                    if ((rangeValues[rangeRow, rangeColumn] as string).NotNullOrEmpty()) {
                        throw new CsvParsingException(exceptionMessageGenerator(rangeRow, rangeColumn));
                    }
                }
            }
        }

        private void DeleteEmptyRowsAtTheEndOfFile() {
            for (int row = ws.Dimension.Rows; IsRowEmpty(row); row--) {
                ws.DeleteRow(row);
            }
        }

        private bool IsRowEmpty(int row) {
            bool isEmpty = true;

            for (int column = 1; column <= ws.Dimension.Columns; column++) {
                if ((ws.Cells[row, column].Value as string).NotNullOrEmpty()) {
                    isEmpty = false;
                }
            }

            return isEmpty;
        }

        private string GetMessageDate() {
            return ws.Cells[messageHeaderRow, 2].GetStringOrNull();
        }

        private IdentyfikatorKomunikatuMT CreateMessageIdentifier() {
            string idKomunikatu = ws.Cells[messageHeaderRow, 1].GetStringOrNull();
            if (!idKomunikatu.NotNullOrEmpty()) {
                return null;
            }

            return new IdentyfikatorKomunikatuMT {
                id = idKomunikatu
            };
        }

        private IdentyfikatorPodmiotuRaportujacegoMT CreateReportingEntityIdentifier() {
            string idBiznesowy = ws.Cells[messageHeaderRow, 3].GetStringOrNull();
            string rodzajPodmiotuRaportujacego = ws.Cells[messageHeaderRow, 4].GetStringOrNull();

            if(!idBiznesowy.NotNullOrEmpty() && !rodzajPodmiotuRaportujacego.NotNullOrEmpty()) {
                return null;
            }

            return new IdentyfikatorPodmiotuRaportujacegoMT {
                idBiznesowy = idBiznesowy,
                rodzajPodmiotuRaportujacego = rodzajPodmiotuRaportujacego
            };
        }

        private IdentyfikatorMPDPodmiotuMT CreateReportingEntityMpdpIdentifier() {
            string idBiznesowy = ws.Cells[messageHeaderRow, 5].GetStringOrNull();
            string rodzajMPDPodmiotuRaportujacego = ws.Cells[messageHeaderRow, 6].GetStringOrNull();

            if (!idBiznesowy.NotNullOrEmpty() && !rodzajMPDPodmiotuRaportujacego.NotNullOrEmpty()) {
                return null;
            }

            return new IdentyfikatorMPDPodmiotuMT {
                idBiznesowy = idBiznesowy,
                rodzajMPDPodmiotuRaportujacego = rodzajMPDPodmiotuRaportujacego
            };
        }

        private KomunikatTransakcjaOSMT[] CreateTransactions() {
            List<KomunikatTransakcjaOSMT> transactions = new List<KomunikatTransakcjaOSMT>();

            int[] transactionRows = FindTransactionRows();
            int firstTransactionRow = transactionRows.Any() ? transactionRows[0] : ws.Dimension.Rows + 1;
            ThrowIfRangeContainsAnyData(ws.Cells[messageDataStartRow, 1, firstTransactionRow - 1, expectedColumnCount],
                (row, column) => $"W wierszu {row + messageDataStartRow} znaleziono dane w kolumnie {column + 1} przed pierwszą transakcją. Wiersz transakcji musi mieć wypełnioną kolumnę {8} (lp).");

            for (int i = 0; i < transactionRows.Length; i++) {
                int transactionRow = transactionRows[i];

                ExcelRange transactionDataRange = ws.Cells[transactionRow, 27, transactionRow, expectedColumnCount];
                ThrowIfRangeContainsAnyData(transactionDataRange,
                    (row, column) => $"W wierszu {transactionRow} znaleziono dane typu KomunikatTransakcjaOSMT w kolumnach {7}-{26}. W tym wierszu nie mogą jednocześnie znajdować się dane typu KomunikatTransakcjaOSPozMT, które znaleziono w kolumnie {column + 26 + 1}.");

                KomunikatTransakcjaOSMT transaction = CreateTransactionMessageFromRow(transactionRow);

                bool isNotLastTransaction = i < transactionRows.Length - 1;
                int fetchedRowStart = transactionRow + 1;

                if (isNotLastTransaction && transactionRows[i + 1] == fetchedRowStart) {
                    //no positions
                    transactions.Add(transaction);
                    continue;
                }

                int fetchedRowEnd = isNotLastTransaction ? transactionRows[i + 1] - 1 : ws.Dimension.Rows;

                transaction.komunikatTransakcjaOSPoz = CreateTransactionPositions(fetchedRowStart, fetchedRowEnd);

                transactions.Add(transaction);
            }

            if (!transactions.Any()) {
                return null;
            }

            return transactions.ToArray();
        }

        private KomunikatTransakcjaOSPozMT[] CreateTransactionPositions(int transactionPositionsStartRow, int transactionPositionsEndRow) {
            List<KomunikatTransakcjaOSPozMT> positions = new List<KomunikatTransakcjaOSPozMT>();

            for (int transactionPositionRow = transactionPositionsStartRow; transactionPositionRow <= transactionPositionsEndRow; transactionPositionRow++) {
                ExcelRange transactionPositionDataRange = ws.Cells[transactionPositionRow, 7, transactionPositionRow, 26];
                ThrowIfRangeContainsAnyData(transactionPositionDataRange,
                    (row, column) => $"W wierszu {transactionPositionRow} spodziewano się danych typu KomunikatTransakcjaOSPozMT. Wiersz nie może posiadać równocześnie wypełnionych danych typu KomunikatTransakcjaOSMT w kolumnach {7}-{26}. Znaleziono dane w kolumnie {column + 6 + 1}.");

                KomunikatTransakcjaOSPozMT position = CreateTransactionPositionFromRow(transactionPositionRow);
                positions.Add(position);
            }

            if(!positions.Any()) {
                return null;
            }

            return positions.ToArray();
        }

        private int[] FindTransactionRows() {
            List<int> transactionRows = new List<int>();

            const int firstTransactionRow = messageHeaderRow + 1;

            for (int row = firstTransactionRow; row <= ws.Dimension.Rows; row++) {
                if (ws.Cells[row, 8].GetStringOrNull().NotNullOrEmpty()) {
                    transactionRows.Add(row);
                }
            }

            return transactionRows.ToArray();
        }

        private KomunikatTransakcjaOSMT CreateTransactionMessageFromRow(int transactionRow) {
            KomunikatTransakcjaOSMT transaction = new KomunikatTransakcjaOSMT();

            transaction.dataCzasTransakcji = ws.Cells[transactionRow, 7].GetStringOrNull();
            transaction.lp = ws.Cells[transactionRow, 8].GetStringOrNull();
            transaction.adresPodmDrugaStrona = ws.Cells[transactionRow, 9].GetStringOrNull();
            transaction.czyTransakcjaJestKorekta = ws.Cells[transactionRow, 10].GetStringOrNull();
            transaction.dataDokKorygowanego = ws.Cells[transactionRow, 11].GetStringOrNull();
            transaction.idBiznesowyPodmDrugaStrona = ws.Cells[transactionRow, 12].GetStringOrNull();

            string DrugaStronaIdBiznesowy = ws.Cells[transactionRow, 13].GetStringOrNull();
            string DrugaStronaRodzajMPDPodmiotu = ws.Cells[transactionRow, 14].GetStringOrNull();

            if(DrugaStronaIdBiznesowy.NotNullOrEmpty() || DrugaStronaRodzajMPDPodmiotu.NotNullOrEmpty()) {
                transaction.idMPDPodmDrugaStrona = new IdentyfikatorMPDPodmiotuDrugaStronaMT();
                transaction.idMPDPodmDrugaStrona.idBiznesowy = DrugaStronaIdBiznesowy;
                transaction.idMPDPodmDrugaStrona.rodzajMPDPodmiotuRaportujacego = DrugaStronaRodzajMPDPodmiotu;
            }

            transaction.krajPodmDrugaStrona = ws.Cells[transactionRow, 15].GetStringOrNull();
            transaction.nazwaPodmDrugaStrona = ws.Cells[transactionRow, 16].GetStringOrNull();
            transaction.nrDokKorygowanego = ws.Cells[transactionRow, 17].GetStringOrNull();
            transaction.nrDokZewnetrznego = ws.Cells[transactionRow, 18].GetStringOrNull();
            transaction.nrDokZrodl = ws.Cells[transactionRow, 19].GetStringOrNull();
            transaction.nrERecepty = ws.Cells[transactionRow, 20].GetStringOrNull();
            transaction.podstawaWydaniaLeku = ws.Cells[transactionRow, 21].GetStringOrNull();
            transaction.przyczynaRoznicyInwentaryzacyjnej = ws.Cells[transactionRow, 22].GetStringOrNull();
            transaction.rodzajDokZrodlSprz = ws.Cells[transactionRow, 23].GetStringOrNull();
            transaction.rodzajPodmDrugaStrona = ws.Cells[transactionRow, 24].GetStringOrNull();
            transaction.rodzajTransakcji = ws.Cells[transactionRow, 25].GetStringOrNull();

            string nrDokSprzZakRefDokMag = ws.Cells[transactionRow, 26].GetStringOrNull();
            if(nrDokSprzZakRefDokMag.NotNullOrEmpty()) {
                string[] split = nrDokSprzZakRefDokMag.Split('~');

                transaction.nrDokSprzZakRefDokMag = split;
            }

            return transaction;
        }

        private KomunikatTransakcjaOSPozMT CreateTransactionPositionFromRow(int transactionPositionRow) {
            KomunikatTransakcjaOSPozMT transactionPosition = new KomunikatTransakcjaOSPozMT();

            transactionPosition.czyDotImportuDocelInterw = ws.Cells[transactionPositionRow, 27].GetStringOrNull();
            transactionPosition.czyProduktWydanyZRefundacja = ws.Cells[transactionPositionRow, 28].GetStringOrNull();
            transactionPosition.ilosc = ws.Cells[transactionPositionRow, 29].GetStringOrNull();
            transactionPosition.iloscPoKorekcie = ws.Cells[transactionPositionRow, 30].GetStringOrNull();
            transactionPosition.iloscPrzedKorekta = ws.Cells[transactionPositionRow, 31].GetStringOrNull();
            transactionPosition.kodEAN = ws.Cells[transactionPositionRow, 32].GetStringOrNull();
            transactionPosition.lp = ws.Cells[transactionPositionRow, 33].GetStringOrNull();
            transactionPosition.nrPozycjiDokZrodl = ws.Cells[transactionPositionRow, 34].GetStringOrNull();
            transactionPosition.nrZapotrzImportuDocelInterw = ws.Cells[transactionPositionRow, 35].GetStringOrNull();
            transactionPosition.przyczynaKorekty = ws.Cells[transactionPositionRow, 36].GetStringOrNull();
            transactionPosition.seria = ws.Cells[transactionPositionRow, 37].GetStringOrNull();
            transactionPosition.dataWaznosciSerii = ws.Cells[transactionPositionRow, 38].GetStringOrNull();
            transactionPosition.wartosc = ws.Cells[transactionPositionRow, 39].GetStringOrNull();
            transactionPosition.wartoscPoKorekcie = ws.Cells[transactionPositionRow, 40].GetStringOrNull();
            transactionPosition.wartoscPrzedKorekta = ws.Cells[transactionPositionRow, 41].GetStringOrNull();

            string StanIloscDostepny = ws.Cells[transactionPositionRow, 42].GetStringOrNull();
            string StanIloscDostepnySeria = ws.Cells[transactionPositionRow, 43].GetStringOrNull();
            string StanIloscWstrzWycof = ws.Cells[transactionPositionRow, 44].GetStringOrNull();
            string StanIloscWstrzWycofSeria = ws.Cells[transactionPositionRow, 45].GetStringOrNull();
            string StanWartoscDostepny = ws.Cells[transactionPositionRow, 46].GetStringOrNull();
            string StanWartoscDostepnySeria = ws.Cells[transactionPositionRow, 47].GetStringOrNull();
            string StanWartoscWstrzWycof = ws.Cells[transactionPositionRow, 48].GetStringOrNull();
            string StanWartoscWstrzWycofSeria = ws.Cells[transactionPositionRow, 49].GetStringOrNull();

            if(StanIloscDostepny.NotNullOrEmpty() || StanIloscDostepnySeria.NotNullOrEmpty() || StanIloscWstrzWycof.NotNullOrEmpty() || StanIloscWstrzWycofSeria.NotNullOrEmpty() || StanWartoscDostepny.NotNullOrEmpty() || StanWartoscDostepnySeria.NotNullOrEmpty() || StanWartoscWstrzWycof.NotNullOrEmpty() || StanWartoscWstrzWycofSeria.NotNullOrEmpty()) {
                transactionPosition.komunikatTransakcjaOSPozStanMT = new KomunikatTransakcjaOSPozStanMT();

                transactionPosition.komunikatTransakcjaOSPozStanMT.stanIloscDostepny = StanIloscDostepny;
                transactionPosition.komunikatTransakcjaOSPozStanMT.stanIloscDostepnySeria = StanIloscDostepnySeria;
                transactionPosition.komunikatTransakcjaOSPozStanMT.stanIloscWstrzWycof = StanIloscWstrzWycof;
                transactionPosition.komunikatTransakcjaOSPozStanMT.stanIloscWstrzWycofSeria = StanIloscWstrzWycofSeria;
                transactionPosition.komunikatTransakcjaOSPozStanMT.stanWartoscDostepny = StanWartoscDostepny;
                transactionPosition.komunikatTransakcjaOSPozStanMT.stanWartoscDostepnySeria = StanWartoscDostepnySeria;
                transactionPosition.komunikatTransakcjaOSPozStanMT.stanWartoscWstrzWycof = StanWartoscWstrzWycof;
                transactionPosition.komunikatTransakcjaOSPozStanMT.stanWartoscWstrzWycofSeria = StanWartoscWstrzWycofSeria;
            }

            string ZapDawka = ws.Cells[transactionPositionRow, 50].GetStringOrNull();
            string ZapKodEAN = ws.Cells[transactionPositionRow, 51].GetStringOrNull();
            string ZapKrajPochodzenia = ws.Cells[transactionPositionRow, 52].GetStringOrNull();
            string ZapNazwaHandlowa = ws.Cells[transactionPositionRow, 53].GetStringOrNull();
            string ZapNazwaMiedzynarodowa = ws.Cells[transactionPositionRow, 54].GetStringOrNull();
            string ZapPostac = ws.Cells[transactionPositionRow, 55].GetStringOrNull();
            string ZapProducent = ws.Cells[transactionPositionRow, 56].GetStringOrNull();
            string ZapWielkoscOpakowania = ws.Cells[transactionPositionRow, 57].GetStringOrNull();

            if(ZapDawka.NotNullOrEmpty() || ZapKodEAN.NotNullOrEmpty() || ZapKrajPochodzenia.NotNullOrEmpty() || ZapNazwaHandlowa.NotNullOrEmpty() || ZapNazwaMiedzynarodowa.NotNullOrEmpty() || ZapPostac.NotNullOrEmpty() || ZapProducent.NotNullOrEmpty() || ZapWielkoscOpakowania.NotNullOrEmpty()) {
                transactionPosition.komunikatTransakcjaOSPozZapMT = new KomunikatTransakcjaOSPozZapMT();

                transactionPosition.komunikatTransakcjaOSPozZapMT.dawka = ZapDawka;
                transactionPosition.komunikatTransakcjaOSPozZapMT.kodEAN = ZapKodEAN;
                transactionPosition.komunikatTransakcjaOSPozZapMT.krajPochodzenia = ZapKrajPochodzenia;
                transactionPosition.komunikatTransakcjaOSPozZapMT.nazwaHandlowa = ZapNazwaHandlowa;
                transactionPosition.komunikatTransakcjaOSPozZapMT.nazwaMiedzynarodowa = ZapNazwaMiedzynarodowa;
                transactionPosition.komunikatTransakcjaOSPozZapMT.postac = ZapPostac;
                transactionPosition.komunikatTransakcjaOSPozZapMT.producent = ZapProducent;
                transactionPosition.komunikatTransakcjaOSPozZapMT.wielkoscOpakowania = ZapWielkoscOpakowania;
            }

            return transactionPosition;
        }

        private string GetColumnNameAtPosition(int position) {
            FieldInfo[] constantFields = typeof(CsvColumns).GetFields();
            FieldInfo constantFieldWithGivenPosition = constantFields.Single(f => {
                bool hasAttribute = f.IsDefined(typeof(ColumnNameAttribute), false);

                return hasAttribute && (int)f.GetValue(null) == position;
            });

            ColumnNameAttribute attribute = constantFieldWithGivenPosition.GetCustomAttribute(typeof(ColumnNameAttribute), false) as ColumnNameAttribute;

            return attribute.Name;
        }
    }
}
