/*
 * Splits one comma-separated line into fields with TextFieldParser, honouring quotes, so
 * W2XYZ,"Club, station" gives W2XYZ and Club, station.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace ZalleDor
{
    public static class StringFunctions
    {
        #region Public Methods

        public static List<string> ParseCommaDelimitedData(string line)
        {
            using (TextFieldParser parser = new TextFieldParser(new StringReader(line)))
            {
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                // For an empty line ReadFields returns null, which becomes an empty list.
                return new List<string>(parser.ReadFields() ?? new string[0]);
            }
        }
        #endregion Public Methods
    }
}
