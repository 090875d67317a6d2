/*
 * Turns a semicolon-separated file into a KomunikatOSMT message by loading it into a temporary
 * EPPlus worksheet with every column typed as string. The column count and the header names in row
 * 1 are checked against the ColumnName attributes on CsvColumns, and blank rows at the end are
 * dropped. Row 2 supplies the message header fields. From row 3 on, a row with the transaction lp
 * column filled starts a transaction, and the rows after it, up to the next such row, become its
 * positions. Every helper reads the worksheet held in ws, so they only work inside Import's using
 * blocks, and a layout breach throws CsvParsingException.
 */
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
        /// <summary>
        /// Row 1 holds only column names, which are compared to the CsvColumns attributes; no value
        /// from it is copied into the message.
        /// </summary>
        private const int fileHeaderRow = 1;
        /// <summary>
        /// Serves both as the width every file must have and as the highest column index; the
        /// transaction-row check treats the columns from CzyDotImportuDocelInterw up to this one as
        /// position columns.
        /// </summary>
        private const int expectedColumnCount = CsvColumns.LAST_COLUMN_MARKER;
        private const char csvSeparator = ';';
        /// <summary>
        /// Row 2 is the only row allowed to hold message header values, and no other column of row
        /// 2 is ever read; rows from 3 on carry transactions and positions.
        /// </summary>
        private const int messageHeaderRow = 2;
        private const int messageDataStartRow = messageHeaderRow + 1;

        /// <summary>
        /// Set by Import and read by every private helper, so those helpers are only valid while
        /// Import's using block keeps the sheet alive; afterwards it still points at the disposed
        /// sheet.
        /// </summary>
        private ExcelWorksheet ws;
        private readonly ISettingsService settingsService;

        /// <summary>
        /// Typing every column as String keeps each value as the text from the file instead of
        /// converting it to a number or date, which is why the emptiness checks can use "as
        /// string". Encoding is left out here because Import sets it on each call.
        /// </summary>
        private readonly ExcelTextFormat format = new ExcelTextFormat
        {
            Delimiter = csvSeparator,
            DataTypes = Enumerable.Repeat(eDataTypes.String, expectedColumnCount).ToArray(),
        };

        public CsvImporter(ISettingsService settingsService) {
            this.settingsService = settingsService;
        }

        public KomunikatOSMT Import(string filePath) {
            // Assigned on every call because the format instance is shared, so a code page changed
            // in settings applies to the next import.
            format.Encoding = Encoding.GetEncoding(settingsService.CsvEncodingCodePage);
            // Runs on the raw file text before any load, so a file with no ';' at all is rejected
            // with a clear message instead of failing the column-count check.
            ThrowIfSeparatorCharacterIsNotFound(filePath);

            using (ExcelPackage pkg = new ExcelPackage()) {
                using (ws = pkg.Workbook.Worksheets.Add("Sheet")) {
                    FileInfo file = new FileInfo(filePath);
                    // Loading at A1 makes worksheet rows match file lines and worksheet columns
                    // match field positions, both 1-based, which all row and column constants rely
                    // on.
                    ws.Cells["A1"].LoadFromText(file, format);

                    // The count is checked before the names because the name loop walks exactly
                    // expectedColumnCount positions.
                    ThrowIfColumnCountDoesNotMatch();
                    ThrowIfColumnsAreNotValid();

                    // Trimming happens before the header-only test so that a file holding just the
                    // header plus blank lines is treated as empty.
                    DeleteEmptyRowsAtTheEndOfFile();

                    // After trimming, a sheet whose only row is the header yields a KomunikatOSMT
                    // with every property left at its default, and none of the later checks run.
                    if (ws.Dimension.Rows == fileHeaderRow) {
                        return new KomunikatOSMT();
                    }

                    // Must run before the header fields are read from row 2, so that header values
                    // repeated lower down are rejected rather than silently ignored.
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

        /// <summary>
        /// Dimension spans every used cell, so a single line with an extra separator widens it and
        /// the whole file fails.
        /// </summary>
        private void ThrowIfColumnCountDoesNotMatch() {
            if (expectedColumnCount != ws.Dimension.Columns) {
                throw new CsvParsingException($"Nieprawidłowa ilość kolumn. Plik powinien składać się z {expectedColumnCount} kolumn, znaleziono {ws.Dimension.Columns} kolumn.");
            }
        }

        /// <summary>
        /// Position n must carry the name from the CsvColumns field whose value is n, compared with
        /// case ignored. An empty header cell reads as null and never matches a name, so it throws.
        /// </summary>
        private void ThrowIfColumnsAreNotValid() {
            for (int column = 1; column <= expectedColumnCount; column++) {
                string columnHeaderName = ws.Cells[fileHeaderRow, column].GetStringOrNull();
                string expectedColumnName = GetColumnNameAtPosition(column);

                if (!string.Equals(columnHeaderName, expectedColumnName, StringComparison.InvariantCultureIgnoreCase)) {
                    throw new CsvParsingException($"Nie znaleziono kolumny o nazwie \"{expectedColumnName}\" na pozycji {column}. Pozycja zawiera kolumnę o nazwie \"{columnHeaderName}\".");
                }
            }
        }

        /// <summary>
        /// Rows 3 to the last row must be empty across the header column span. The message converts
        /// a zero-based range offset back to a sheet row: offset 0 plus messageHeaderRow plus 1
        /// gives row 3.
        /// </summary>
        private void ThrowIfMessageHeaderDataIsRepeated() {
            ExcelRange messageRange = ws.Cells[messageDataStartRow, CsvColumns.IdKomunikatPierwotny, ws.Dimension.Rows, CsvColumns.RodzajMPDPodmiotuRaportujacego];
            ThrowIfRangeContainsAnyData(messageRange,
                (row, column) => $"Dane nagłówka wiadomości mogą znajdować się tylko w wierszu {messageHeaderRow} w kolumnach {CsvColumns.IdKomunikatPierwotny}-{CsvColumns.RodzajMPDPodmiotuRaportujacego}. Znaleziono powtórzone dane nagłówka w wierszu {row + messageHeaderRow + 1} kolumna {column + 1}.");
        }

        /// <summary>
        /// The generator receives zero-based offsets inside the range, and each caller adds the
        /// range's starting row or column to report a sheet position. Only non-empty string values
        /// count as data, which is all values given the String column types.
        /// </summary>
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

        /// <summary>
        /// Walks upward from the last row and deletes rows while they are empty. It stops at the
        /// first row that holds any text, so blank rows in the middle of the file are kept.
        /// </summary>
        private void DeleteEmptyRowsAtTheEndOfFile() {
            for (int row = ws.Dimension.Rows; IsRowEmpty(row); row--) {
                ws.DeleteRow(row);
            }
        }

        /// <summary>
        /// A row counts as empty when every cell up to the current sheet width is null or an empty
        /// string; the loop checks all columns even after finding text.
        /// </summary>
        private bool IsRowEmpty(int row) {
            bool isEmpty = true;

            for (int column = 1; column <= ws.Dimension.Columns; column++) {
                if ((ws.Cells[row, column].Value as string).NotNullOrEmpty()) {
                    isEmpty = false;
                }
            }

            return isEmpty;
        }

        /// <summary>
        /// Returned as the raw cell text; no date parsing happens here.
        /// </summary>
        private string GetMessageDate() {
            return ws.Cells[messageHeaderRow, CsvColumns.DataKomunikatu].GetStringOrNull();
        }

        /// <summary>
        /// An empty id cell yields null rather than an identifier object with an empty id.
        /// </summary>
        private IdentyfikatorKomunikatuMT CreateMessageIdentifier() {
            string idKomunikatu = ws.Cells[messageHeaderRow, CsvColumns.IdKomunikatPierwotny].GetStringOrNull();
            if (!idKomunikatu.NotNullOrEmpty()) {
                return null;
            }

            return new IdentyfikatorKomunikatuMT {
                id = idKomunikatu
            };
        }

        /// <summary>
        /// Null only when both cells are empty. If just one is filled, the object is still built
        /// and the other property stays null. CreateReportingEntityMpdpIdentifier below follows the
        /// same rule.
        /// </summary>
        private IdentyfikatorPodmiotuRaportujacegoMT CreateReportingEntityIdentifier() {
            string idBiznesowy = ws.Cells[messageHeaderRow, CsvColumns.IdBiznesowyPodmiotuRaportujacego].GetStringOrNull();
            string rodzajPodmiotuRaportujacego = ws.Cells[messageHeaderRow, CsvColumns.RodzajPodmiotuRaportujacego].GetStringOrNull();

            if(!idBiznesowy.NotNullOrEmpty() && !rodzajPodmiotuRaportujacego.NotNullOrEmpty()) {
                return null;
            }

            return new IdentyfikatorPodmiotuRaportujacegoMT {
                idBiznesowy = idBiznesowy,
                rodzajPodmiotuRaportujacego = rodzajPodmiotuRaportujacego
            };
        }

        private IdentyfikatorMPDPodmiotuMT CreateReportingEntityMpdpIdentifier() {
            string idBiznesowy = ws.Cells[messageHeaderRow, CsvColumns.IdBiznesowyMPDPodmiotuRaportujacego].GetStringOrNull();
            string rodzajMPDPodmiotuRaportujacego = ws.Cells[messageHeaderRow, CsvColumns.RodzajMPDPodmiotuRaportujacego].GetStringOrNull();

            if (!idBiznesowy.NotNullOrEmpty() && !rodzajMPDPodmiotuRaportujacego.NotNullOrEmpty()) {
                return null;
            }

            return new IdentyfikatorMPDPodmiotuMT {
                idBiznesowy = idBiznesowy,
                rodzajMPDPodmiotuRaportujacego = rodzajMPDPodmiotuRaportujacego
            };
        }

        /// <summary>
        /// Example with the last row at 9 and lp filled in rows 3, 4 and 7: row 3 gets no positions
        /// because row 4 follows directly, row 4 gets rows 5 to 6, and row 7 gets rows 8 to 9.
        /// </summary>
        private KomunikatTransakcjaOSMT[] CreateTransactions() {
            List<KomunikatTransakcjaOSMT> transactions = new List<KomunikatTransakcjaOSMT>();

            int[] transactionRows = FindTransactionRows();
            // With no transaction rows, the guard range extends to the last row, so any data below
            // row 2 throws.
            int firstTransactionRow = transactionRows.Any() ? transactionRows[0] : ws.Dimension.Rows + 1;
            // Rows between the header row and the first transaction can't be assigned to any
            // transaction, so any value there is an error; the message adds messageDataStartRow to
            // turn the offset back into a sheet row.
            ThrowIfRangeContainsAnyData(ws.Cells[messageDataStartRow, 1, firstTransactionRow - 1, expectedColumnCount],
                (row, column) => $"W wierszu {row + messageDataStartRow} znaleziono dane w kolumnie {column + 1} przed pierwszą transakcją. Wiersz transakcji musi mieć wypełnioną kolumnę {CsvColumns.LpTransakcji} (lp).");

            for (int i = 0; i < transactionRows.Length; i++) {
                int transactionRow = transactionRows[i];

                // A transaction row must leave every column from CzyDotImportuDocelInterw to the
                // last column empty, because those cells belong to positions.
                ExcelRange transactionDataRange = ws.Cells[transactionRow, CsvColumns.CzyDotImportuDocelInterw, transactionRow, expectedColumnCount];
                ThrowIfRangeContainsAnyData(transactionDataRange,
                    (row, column) => $"W wierszu {transactionRow} znaleziono dane typu KomunikatTransakcjaOSMT w kolumnach {CsvColumns.DataCzasTransakcji}-{CsvColumns.NrDokSprzZakRefDokMag}. W tym wierszu nie mogą jednocześnie znajdować się dane typu KomunikatTransakcjaOSPozMT, które znaleziono w kolumnie {column + CsvColumns.CzyDotImportuDocelInterw}.");

                KomunikatTransakcjaOSMT transaction = CreateTransactionMessageFromRow(transactionRow);

                bool isNotLastTransaction = i < transactionRows.Length - 1;
                int fetchedRowStart = transactionRow + 1;

                // When the next transaction starts on the very next row, komunikatTransakcjaOSPoz
                // is left unset.
                if (isNotLastTransaction && transactionRows[i + 1] == fetchedRowStart) {
                    //no positions
                    transactions.Add(transaction);
                    continue;
                }

                // A middle transaction's positions end just above the next transaction; the last
                // one's positions run to the final row of the sheet.
                int fetchedRowEnd = isNotLastTransaction ? transactionRows[i + 1] - 1 : ws.Dimension.Rows;

                // If the last transaction sits on the final row, the start row is one past the end
                // row, no row is read, and positions come back null.
                transaction.komunikatTransakcjaOSPoz = CreateTransactionPositions(fetchedRowStart, fetchedRowEnd);

                transactions.Add(transaction);
            }

            // An empty list becomes null rather than an empty array.
            if (!transactions.Any()) {
                return null;
            }

            return transactions.ToArray();
        }

        /// <summary>
        /// Each row in the span becomes one position, including a blank row inside it, which gives
        /// a position with all fields null and no sub-objects. A position row must leave the
        /// transaction columns DataCzasTransakcji to NrDokSprzZakRefDokMag empty.
        /// </summary>
        private KomunikatTransakcjaOSPozMT[] CreateTransactionPositions(int transactionPositionsStartRow, int transactionPositionsEndRow) {
            List<KomunikatTransakcjaOSPozMT> positions = new List<KomunikatTransakcjaOSPozMT>();

            for (int transactionPositionRow = transactionPositionsStartRow; transactionPositionRow <= transactionPositionsEndRow; transactionPositionRow++) {
                ExcelRange transactionPositionDataRange = ws.Cells[transactionPositionRow, CsvColumns.DataCzasTransakcji, transactionPositionRow, CsvColumns.NrDokSprzZakRefDokMag];
                ThrowIfRangeContainsAnyData(transactionPositionDataRange,
                    (row, column) => $"W wierszu {transactionPositionRow} spodziewano się danych typu KomunikatTransakcjaOSPozMT. Wiersz nie może posiadać równocześnie wypełnionych danych typu KomunikatTransakcjaOSMT w kolumnach {CsvColumns.DataCzasTransakcji}-{CsvColumns.NrDokSprzZakRefDokMag}. Znaleziono dane w kolumnie {column + CsvColumns.DataCzasTransakcji}.");

                KomunikatTransakcjaOSPozMT position = CreateTransactionPositionFromRow(transactionPositionRow);
                positions.Add(position);
            }

            // Null instead of an empty array, matching CreateTransactions.
            if(!positions.Any()) {
                return null;
            }

            return positions.ToArray();
        }

        /// <summary>
        /// Only the lp column decides whether a row starts a transaction. The scan starts at row 3,
        /// so row 2 never counts as one even if that cell is filled.
        /// </summary>
        private int[] FindTransactionRows() {
            List<int> transactionRows = new List<int>();

            const int firstTransactionRow = messageHeaderRow + 1;

            for (int row = firstTransactionRow; row <= ws.Dimension.Rows; row++) {
                if (ws.Cells[row, CsvColumns.LpTransakcji].GetStringOrNull().NotNullOrEmpty()) {
                    transactionRows.Add(row);
                }
            }

            return transactionRows.ToArray();
        }

        /// <summary>
        /// Copies each transaction cell as raw text. The counterparty identifier object is created
        /// when either of its two cells is filled, and then both values are stored, one possibly
        /// null.
        /// </summary>
        private KomunikatTransakcjaOSMT CreateTransactionMessageFromRow(int transactionRow) {
            KomunikatTransakcjaOSMT transaction = new KomunikatTransakcjaOSMT();

            transaction.dataCzasTransakcji = ws.Cells[transactionRow, CsvColumns.DataCzasTransakcji].GetStringOrNull();
            transaction.lp = ws.Cells[transactionRow, CsvColumns.LpTransakcji].GetStringOrNull();
            transaction.adresPodmDrugaStrona = ws.Cells[transactionRow, CsvColumns.AdresPodmDrugaStrona].GetStringOrNull();
            transaction.czyTransakcjaJestKorekta = ws.Cells[transactionRow, CsvColumns.CzyTransakcjaJestKorekta].GetStringOrNull();
            transaction.dataDokKorygowanego = ws.Cells[transactionRow, CsvColumns.DataDokKorygowanego].GetStringOrNull();
            transaction.idBiznesowyPodmDrugaStrona = ws.Cells[transactionRow, CsvColumns.IdBiznesowyPodmDrugaStrona].GetStringOrNull();

            string DrugaStronaIdBiznesowy = ws.Cells[transactionRow, CsvColumns.IdMPDPodmDrugaStronaIdBiznesowy].GetStringOrNull();
            string DrugaStronaRodzajMPDPodmiotu = ws.Cells[transactionRow, CsvColumns.IdMPDPodmDrugaStronaRodzajMPDPodmiotuRaportujacego].GetStringOrNull();

            if(DrugaStronaIdBiznesowy.NotNullOrEmpty() || DrugaStronaRodzajMPDPodmiotu.NotNullOrEmpty()) {
                transaction.idMPDPodmDrugaStrona = new IdentyfikatorMPDPodmiotuDrugaStronaMT();
                transaction.idMPDPodmDrugaStrona.idBiznesowy = DrugaStronaIdBiznesowy;
                transaction.idMPDPodmDrugaStrona.rodzajMPDPodmiotuRaportujacego = DrugaStronaRodzajMPDPodmiotu;
            }

            transaction.krajPodmDrugaStrona = ws.Cells[transactionRow, CsvColumns.KrajPodmDrugaStrona].GetStringOrNull();
            transaction.nazwaPodmDrugaStrona = ws.Cells[transactionRow, CsvColumns.NazwaPodmDrugaStrona].GetStringOrNull();
            transaction.nrDokKorygowanego = ws.Cells[transactionRow, CsvColumns.NrDokKorygowanego].GetStringOrNull();
            transaction.nrDokZewnetrznego = ws.Cells[transactionRow, CsvColumns.NrDokZewnetrznego].GetStringOrNull();
            transaction.nrDokZrodl = ws.Cells[transactionRow, CsvColumns.NrDokZrodl].GetStringOrNull();
            transaction.nrERecepty = ws.Cells[transactionRow, CsvColumns.NrERecepty].GetStringOrNull();
            transaction.podstawaWydaniaLeku = ws.Cells[transactionRow, CsvColumns.PodstawaWydaniaLeku].GetStringOrNull();
            transaction.przyczynaRoznicyInwentaryzacyjnej = ws.Cells[transactionRow, CsvColumns.PrzyczynaRoznicyInwentaryzacyjnej].GetStringOrNull();
            transaction.rodzajDokZrodlSprz = ws.Cells[transactionRow, CsvColumns.RodzajDokZrodlSprz].GetStringOrNull();
            transaction.rodzajPodmDrugaStrona = ws.Cells[transactionRow, CsvColumns.RodzajPodmDrugaStrona].GetStringOrNull();
            transaction.rodzajTransakcji = ws.Cells[transactionRow, CsvColumns.RodzajTransakcji].GetStringOrNull();

            string nrDokSprzZakRefDokMag = ws.Cells[transactionRow, CsvColumns.NrDokSprzZakRefDokMag].GetStringOrNull();
            // A filled cell is split on '~' into an array, so "A~B" becomes two entries; an empty
            // cell leaves the property null.
            if(nrDokSprzZakRefDokMag.NotNullOrEmpty()) {
                transaction.nrDokSprzZakRefDokMag = nrDokSprzZakRefDokMag.Split('~');
            }

            return transaction;
        }

        /// <summary>
        /// Copies the position cells as raw text. The stock object and the product object are each
        /// created only if at least one of their eight cells is filled, and otherwise stay null.
        /// </summary>
        private KomunikatTransakcjaOSPozMT CreateTransactionPositionFromRow(int transactionPositionRow) {
            KomunikatTransakcjaOSPozMT transactionPosition = new KomunikatTransakcjaOSPozMT();

            transactionPosition.czyDotImportuDocelInterw = ws.Cells[transactionPositionRow, CsvColumns.CzyDotImportuDocelInterw].GetStringOrNull();
            transactionPosition.czyProduktWydanyZRefundacja = ws.Cells[transactionPositionRow, CsvColumns.CzyProduktWydanyZRefundacja].GetStringOrNull();
            transactionPosition.ilosc = ws.Cells[transactionPositionRow, CsvColumns.Ilosc].GetStringOrNull();
            transactionPosition.iloscPoKorekcie = ws.Cells[transactionPositionRow, CsvColumns.IloscPoKorekcie].GetStringOrNull();
            transactionPosition.iloscPrzedKorekta = ws.Cells[transactionPositionRow, CsvColumns.IloscPrzedKorekta].GetStringOrNull();
            transactionPosition.kodEAN = ws.Cells[transactionPositionRow, CsvColumns.KodEANPozycjiTransakcji].GetStringOrNull();
            transactionPosition.lp = ws.Cells[transactionPositionRow, CsvColumns.LpPozycjiTransakcji].GetStringOrNull();
            transactionPosition.nrPozycjiDokZrodl = ws.Cells[transactionPositionRow, CsvColumns.NrPozycjiDokZrodl].GetStringOrNull();
            transactionPosition.nrZapotrzImportuDocelInterw = ws.Cells[transactionPositionRow, CsvColumns.NrZapotrzImportuDocelInterw].GetStringOrNull();
            transactionPosition.przyczynaKorekty = ws.Cells[transactionPositionRow, CsvColumns.PrzyczynaKorekty].GetStringOrNull();
            transactionPosition.seria = ws.Cells[transactionPositionRow, CsvColumns.Seria].GetStringOrNull();
            transactionPosition.dataWaznosciSerii = ws.Cells[transactionPositionRow, CsvColumns.DataWaznosciSerii].GetStringOrNull();
            transactionPosition.wartosc = ws.Cells[transactionPositionRow, CsvColumns.Wartosc].GetStringOrNull();
            transactionPosition.wartoscPoKorekcie = ws.Cells[transactionPositionRow, CsvColumns.WartoscPoKorekcie].GetStringOrNull();
            transactionPosition.wartoscPrzedKorekta = ws.Cells[transactionPositionRow, CsvColumns.WartoscPrzedKorekta].GetStringOrNull();

            string StanIloscDostepny = ws.Cells[transactionPositionRow, CsvColumns.StanIloscDostepny].GetStringOrNull();
            string StanIloscDostepnySeria = ws.Cells[transactionPositionRow, CsvColumns.StanIloscDostepnySeria].GetStringOrNull();
            string StanIloscWstrzWycof = ws.Cells[transactionPositionRow, CsvColumns.StanIloscWstrzWycof].GetStringOrNull();
            string StanIloscWstrzWycofSeria = ws.Cells[transactionPositionRow, CsvColumns.StanIloscWstrzWycofSeria].GetStringOrNull();
            string StanWartoscDostepny = ws.Cells[transactionPositionRow, CsvColumns.StanWartoscDostepny].GetStringOrNull();
            string StanWartoscDostepnySeria = ws.Cells[transactionPositionRow, CsvColumns.StanWartoscDostepnySeria].GetStringOrNull();
            string StanWartoscWstrzWycof = ws.Cells[transactionPositionRow, CsvColumns.StanWartoscWstrzWycof].GetStringOrNull();
            string StanWartoscWstrzWycofSeria = ws.Cells[transactionPositionRow, CsvColumns.StanWartoscWstrzWycofSeria].GetStringOrNull();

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

            string ZapDawka = ws.Cells[transactionPositionRow, CsvColumns.Dawka].GetStringOrNull();
            string ZapKodEAN = ws.Cells[transactionPositionRow, CsvColumns.KodEANPozZap].GetStringOrNull();
            string ZapKrajPochodzenia = ws.Cells[transactionPositionRow, CsvColumns.KrajPochodzenia].GetStringOrNull();
            string ZapNazwaHandlowa = ws.Cells[transactionPositionRow, CsvColumns.NazwaHandlowa].GetStringOrNull();
            string ZapNazwaMiedzynarodowa = ws.Cells[transactionPositionRow, CsvColumns.NazwaMiedzynarodowa].GetStringOrNull();
            string ZapPostac = ws.Cells[transactionPositionRow, CsvColumns.Postac].GetStringOrNull();
            string ZapProducent = ws.Cells[transactionPositionRow, CsvColumns.Producent].GetStringOrNull();
            string ZapWielkoscOpakowania = ws.Cells[transactionPositionRow, CsvColumns.WielkoscOpakowania].GetStringOrNull();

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

        /// <summary>
        /// Reflects over the public fields of CsvColumns and picks the one marked with
        /// ColumnNameAttribute whose int value equals the position. Single throws
        /// InvalidOperationException when no field or more than one field matches, so each position
        /// from 1 to expectedColumnCount needs exactly one marked constant. The lookup repeats for
        /// every column on every import.
        /// </summary>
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
