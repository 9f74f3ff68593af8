using MySql.Data.MySqlClient;

namespace DordaRia
{
    internal static class SqlValue
    {
        // Escapes a value for use inside a quoted MySQL string literal
        public static string Escape(string value)
        {
            // A null value stays null, so string concatenation around the result yields an empty
            // literal body.
            if (value == null) return null;
            return MySqlHelper.EscapeString(value);
        }
    }
}
