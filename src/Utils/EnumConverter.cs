using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Utils
{
    public static class EnumConverter
    {
        /// <summary>
        /// Blank or whitespace input gives default(T), the enum's zero value, instead of throwing.
        /// </summary>
        public static T ConvertOrDefault<T>(string value)
            where T : struct, IConvertible
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return default;
            }

            return Convert<T>(value);
        }

        public static T Convert<T> (string value)
            where T : struct, IConvertible // Tylko pasuje do klas typu T: enum
        {
            string xmlName = null; // nazwa w xml zawierająca zank np. '+', '-'

            foreach (var fieldInfo in typeof(T).GetFields())
            {
                // The attribute name must match exactly; the first matching field wins and
                // supplies its field name.
                if (fieldInfo.GetCustomAttribute(typeof(XmlEnumAttribute), false) is XmlEnumAttribute attribute && attribute.Name == value)
                {
                    xmlName = fieldInfo.Name; // ustaw nazwę pola
                    break; // mamy już nazwę pola w xml. Niczego więcej nie potrzebujemy
                }
            }

            // IsDefined rejects numeric text such as "99" that TryParse accepts; without an
            // XmlEnum match the raw text is parsed case-sensitively.
            if (Enum.TryParse<T>(xmlName ?? value, out var result) && Enum.IsDefined(typeof(T), result))
            {
                return result;
            }

            throw new InvalidDataException($"{value} nie jest poprawną wartością dla {typeof(T).Name}");
        }
    }
}
