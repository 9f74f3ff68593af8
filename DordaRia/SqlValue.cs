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

        // An empty or blank field of a nullable number column is written as NULL, any other as a
        // quoted escaped literal
        public static string NumberOrNull(string field)
        {
            return field.Trim().Length == 0 ? "NULL" : "'" + Escape(field) + "'";
        }
    }
}
