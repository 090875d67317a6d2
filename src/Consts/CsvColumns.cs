/*
 * Maps every column of the CSV file to a fixed 1-based position: each constant's value is the
 * column number, and its ColumnName attribute holds the exact header text for that column. Numbers
 * run from 1 to 57 in declaration order with no gaps or repeats, so the column count equals the
 * highest number. Header text and constant name differ in several places, so a header must be
 * matched by the attribute text, not by the identifier.
 */
using LANBENEX.ZSMOPLMsg.Gui.Attributes;

namespace LANBENEX.ZSMOPLMsg.Gui.Consts
{
    /// <summary>
    /// Because the values are const ints, the compiler copies them into the code that uses them, so
    /// renumbering a column needs a rebuild of everything referencing this class. Inserting a
    /// column mid-list would also shift every later number and the last-column marker.
    /// </summary>
    public static class CsvColumns
    {
        // ----------------------------------------------------------------
        // Nagłówki pliku CSV
        // ----------------------------------------------------------------
        [ColumnName("idKomunikatPierwotny")]
        public const int IdKomunikatPierwotny = 1;
        [ColumnName("dataKomunikatu")]
        public const int DataKomunikatu = 2;
        [ColumnName("idBiznesowyPodmiotuRaportujacego")]
        public const int IdBiznesowyPodmiotuRaportujacego = 3;
        [ColumnName("rodzajPodmiotuRaportujacego")]
        public const int RodzajPodmiotuRaportujacego = 4;
        [ColumnName("idBiznesowyMPDPodmiotuRaportujacego")]
        public const int IdBiznesowyMPDPodmiotuRaportujacego = 5;
        [ColumnName("rodzajMPDPodmiotuRaportujacego")]
        public const int RodzajMPDPodmiotuRaportujacego = 6;
        [ColumnName("dataCzasTransakcji")]
        public const int DataCzasTransakcji = 7;
        /// <summary>
        /// The header is the short "lp" while the constant is LpTransakcji; the item-level
        /// counterpart LpPozycjiTransakcji uses the header "lp_poz", so the two must not be
        /// confused when adding columns.
        /// </summary>
        [ColumnName("lp")]
        public const int LpTransakcji = 8;
        [ColumnName("adresPodmDrugaStrona")]
        public const int AdresPodmDrugaStrona = 9;
        [ColumnName("czyTransakcjaJestKorekta")]
        public const int CzyTransakcjaJestKorekta = 10;
        [ColumnName("dataDokKorygowanego")]
        public const int DataDokKorygowanego = 11;
        [ColumnName("idBiznesowyPodmDrugaStrona")]
        public const int IdBiznesowyPodmDrugaStrona = 12;
        /// <summary>
        /// The header writes "idBiznesowy" with a lowercase i after "idMPDPodmDrugaStrona", while
        /// the constant capitalises it, so a search by constant name will not find the header text
        /// as spelled.
        /// </summary>
        [ColumnName("idMPDPodmDrugaStronaidBiznesowy")]
        public const int IdMPDPodmDrugaStronaIdBiznesowy = 13;
        [ColumnName("idMPDPodmDrugaStronaRodzajMPDPodmiotuRaportujacego")]
        public const int IdMPDPodmDrugaStronaRodzajMPDPodmiotuRaportujacego = 14;
        [ColumnName("krajPodmDrugaStrona")]
        public const int KrajPodmDrugaStrona = 15;
        [ColumnName("nazwaPodmDrugaStrona")]
        public const int NazwaPodmDrugaStrona = 16;
        [ColumnName("nrDokKorygowanego")]
        public const int NrDokKorygowanego = 17;
        [ColumnName("nrDokZewnetrznego")]
        public const int NrDokZewnetrznego = 18;
        [ColumnName("nrDokZrodl")]
        public const int NrDokZrodl = 19;
        [ColumnName("nrERecepty")]
        public const int NrERecepty = 20;
        [ColumnName("podstawaWydaniaLeku")]
        public const int PodstawaWydaniaLeku = 21;
        [ColumnName("przyczynaRoznicyInwentaryzacyjnej")]
        public const int PrzyczynaRoznicyInwentaryzacyjnej = 22;
        [ColumnName("rodzajDokZrodlSprz")]
        public const int RodzajDokZrodlSprz = 23;
        [ColumnName("rodzajPodmDrugaStrona")]
        public const int RodzajPodmDrugaStrona = 24;
        [ColumnName("rodzajTransakcji")]
        public const int RodzajTransakcji = 25;
        [ColumnName("nrDokSprzZakRefDokMag")]
        public const int NrDokSprzZakRefDokMag = 26;
        [ColumnName("czyDotImportuDocelInterw")]
        public const int CzyDotImportuDocelInterw = 27;
        [ColumnName("czyProduktWydanyZRefundacja")]
        public const int CzyProduktWydanyZRefundacja = 28;
        [ColumnName("ilosc")]
        public const int Ilosc = 29;
        [ColumnName("iloscPoKorekcie")]
        public const int IloscPoKorekcie = 30;
        [ColumnName("iloscPrzedKorekta")]
        public const int IloscPrzedKorekta = 31;
        /// <summary>
        /// Header "kodEAN" maps to KodEANPozycjiTransakcji, and "kodEAN_Imp" further down maps to
        /// KodEANPozZap; these are two separate columns despite the shared prefix.
        /// </summary>
        [ColumnName("kodEAN")]
        public const int KodEANPozycjiTransakcji = 32;
        [ColumnName("lp_poz")]
        public const int LpPozycjiTransakcji = 33;
        [ColumnName("nrPozycjiDokZrodl")]
        public const int NrPozycjiDokZrodl = 34;
        [ColumnName("nrZapotrzImportuDocelInterw")]
        public const int NrZapotrzImportuDocelInterw = 35;
        [ColumnName("przyczynaKorekty")]
        public const int PrzyczynaKorekty = 36;
        [ColumnName("seria")]
        public const int Seria = 37;
        [ColumnName("dataWaznosciSerii")]
        public const int DataWaznosciSerii = 38;
        [ColumnName("wartosc")]
        public const int Wartosc = 39;
        [ColumnName("wartoscPoKorekcie")]
        public const int WartoscPoKorekcie = 40;
        [ColumnName("wartoscPrzedKorekta")]
        public const int WartoscPrzedKorekta = 41;
        [ColumnName("stanIloscDostepny")]
        public const int StanIloscDostepny = 42;
        [ColumnName("stanIloscDostepnySeria")]
        public const int StanIloscDostepnySeria = 43;
        [ColumnName("stanIloscWstrzWycof")]
        public const int StanIloscWstrzWycof = 44;
        [ColumnName("stanIloscWstrzWycofSeria")]
        public const int StanIloscWstrzWycofSeria = 45;
        [ColumnName("stanWartoscDostepny")]
        public const int StanWartoscDostepny = 46;
        [ColumnName("stanWartoscDostepnySeria")]
        public const int StanWartoscDostepnySeria = 47;
        [ColumnName("stanWartoscWstrzWycof")]
        public const int StanWartoscWstrzWycof = 48;
        [ColumnName("stanWartoscWstrzWycofSeria")]
        public const int StanWartoscWstrzWycofSeria = 49;
        [ColumnName("dawka")]
        public const int Dawka = 50;
        [ColumnName("kodEAN_Imp")]
        public const int KodEANPozZap = 51;
        [ColumnName("krajPochodzenia")]
        public const int KrajPochodzenia = 52;
        [ColumnName("nazwaHandlowa")]
        public const int NazwaHandlowa = 53;
        [ColumnName("nazwaMiedzynarodowa")]
        public const int NazwaMiedzynarodowa = 54;
        [ColumnName("postac")]
        public const int Postac = 55;
        [ColumnName("producent")]
        public const int Producent = 56;
        /// <summary>
        /// This is column 57, the last one. LAST_COLUMN_MARKER below repeats 57 as a literal
        /// instead of referring to this constant, so adding a column means changing both by hand.
        /// </summary>
        [ColumnName("wielkoscOpakowania")]
        public const int WielkoscOpakowania = 57;

        // Numer ostatniej kolumny.
        public const int LAST_COLUMN_MARKER = 57;
    }
}
