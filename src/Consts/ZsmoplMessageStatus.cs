/*
 * Holds the Polish status texts of sent messages as string constants. Under ordinary string
 * equality they only match text that is identical in wording, diacritics and case.
 */
namespace LANBENEX.ZSMOPLMsg.Gui.Consts
{
    public static class ZsmoplMessageStatus
    {
        public const string Correct = "Poprawny";
        public const string CorrectWithWarnings = "Poprawny z ostrzeżeniami";
        public const string Incorrect = "Błędny";
        public const string Warning = "Ostrzeżenie";
        public const string Unauthorized = "Brak autoryzacji";
        public const string PendingVerification = "Oczekuje na weryfikację";
        public const string IncorrectIdentifier = "Identyfikator komunikatu jest niepoprawny, nie istnieje lub oczekuje na przetworzenie";
    }
}
