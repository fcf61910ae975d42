using System.Text.RegularExpressions;

namespace ValneLio.Core
{
    public static class AzureUtils
    {
        /// <summary>
        /// Azure's rule for table names: 3 to 63 letters and digits, beginning with a letter.
        /// </summary>
        public static bool IsAzureTableNameValid(string tableName)
        {
            return tableName != null && Regex.IsMatch(tableName, "^[A-Za-z][A-Za-z0-9]{2,62}$");
        }
    }
}
