using System;
using System.Collections.Generic;
using System.Text;

namespace ZalleDor
{
    /// <summary>
    /// Static class to parse strings
    /// </summary>
    public static class StringFunctions
    {

        /// <summary>
        /// Split a line on the commas outside double quotes, dropping the quotes and trimming each field
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public static List<string> ParseCommaDelimitedData(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            Boolean inQuotes = false;
            foreach (char c in line)
            {
                if (c == '"') inQuotes = !inQuotes;
                else if (c == ',' && !inQuotes)
                {
                    fields.Add(field.ToString().Trim());
                    field.Clear();
                }
                else field.Append(c);
            }
            fields.Add(field.ToString().Trim());
            return fields;
        }
    }
}
