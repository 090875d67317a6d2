/*
 * Helpers that turn raw text fields into typed values in three modes: Required throws on bad
 * input, OrNull returns null and OrDefault returns a default. Dates must match DateFormat exactly,
 * decimals use the invariant culture and integers the current culture.
 */
using System;
using System.Globalization;
using System.IO;
using LANBENEX.ZSMOPLMsg.Gui.Exceptions;

namespace LANBENEX.ZSMOPLMsg.Gui.Utils
{
    public static class Converters
    {
        /// <summary>
        /// Exact pattern with six fractional digits, where T is literal; a value with three
        /// fraction digits, or a space instead of T, fails.
        /// </summary>
        private const string DateFormat = "yyyy-MM-ddTHH:mm:ss.ffffff";

        public static string StringRequired(string value)
        {
            // Whitespace-only input counts as missing; any other value is returned untrimmed.
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new CsvParsingException("Brak wymaganej wartości");
            }

            return value;
        }

        public static string StringOrNullIfEmpty(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }

            return value;
        }

        public static DateTime ParseDateRequired(string date)
        {
            return DateTime.ParseExact(date, DateFormat, CultureInfo.InvariantCulture);
        }

        public static DateTime? ParseDateOrNull(string date)
        {
            if (string.IsNullOrWhiteSpace(date))
            {
                return null;
            }

            if (DateTime.TryParseExact(date,
                        DateFormat,
                        CultureInfo.InvariantCulture,
                        DateTimeStyles.None,
                        out var dt))
            {
                return dt;
            }

            return null;
        }

        public static DateTime ParseDateOrDefault(string date)
        {
            // On failure dt is DateTime.MinValue, so callers cannot tell a bad date from a missing
            // one.
            DateTime.TryParseExact(date,
                        DateFormat,
                        CultureInfo.InvariantCulture,
                        DateTimeStyles.None,
                        out var dt);

            return dt;
        }

        public static int StringToIntRequired(string value)
        {
            return int.Parse(value);
        }

        public static bool StringToBool(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new InvalidDataException("Konwersja bool: wartość nie może być pusta");
            }

            // int.Parse throws FormatException for non-numbers, so only 0 and 1 produce a result;
            // 2 reaches the throw below.
            var number = int.Parse(value);

            if (number == 1)
            {
                return true;
            }
            else if (number == 0)
            {
                return false;
            }

            throw new InvalidDataException($"Wartość {number} jest nieprawidłowa dla typu bool.");
        }

        public static decimal StringToDecimalRequired(string value)
        {
            // The point is the decimal separator, and a comma is read as a group separator, so 1,5
            // parses as 15.
            return decimal.Parse(value, CultureInfo.InvariantCulture);
        }

        public static decimal StringToDecimalOrDefault(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return 0;
            }

            return StringToDecimalRequired(value);
        }
    }
}
