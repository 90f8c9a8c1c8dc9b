// Stand-in for RF_FileControlLib.CSVFileController of the absent library: reads a CSV file into
// records with the VisualBasic TextFieldParser, as the member names say.
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic.FileIO;

namespace RF_FileControlLib
{
    public class CSVFileController
    {
        public enum enum_Delimiters { Comma }

        private readonly List<string[]> m_Records = new List<string[]>();

        public enum_Delimiters DelimitersSetting { get; set; }
        public FieldType FieldTypeSetting { get; set; }
        public bool NullStrExclusion { get; set; }
        public bool TrimWhiteSpaceSetting { get; set; }
        public int CSVFileRecordCount { get { return m_Records.Count; } }

        public bool ReadCSVFile_TextFieldParser(string filepath)
        {
            m_Records.Clear();
            try
            {
                using (TextFieldParser parser = new TextFieldParser(filepath, System.Text.Encoding.UTF8))
                {
                    parser.TextFieldType = FieldTypeSetting;
                    parser.SetDelimiters(",");
                    parser.TrimWhiteSpace = TrimWhiteSpaceSetting;
                    while (!parser.EndOfData)
                    {
                        string[] fields = parser.ReadFields();
                        if (NullStrExclusion && Array.TrueForAll(fields, f => f.Length == 0))
                        {
                            continue;
                        }
                        m_Records.Add(fields);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                m_Records.Clear();
                return false;
            }
        }

        public int GetCSVFileRecordItemCount(int i) { return m_Records[i].Length; }

        public string GetCSVFileRecordItem(int i, int item) { return m_Records[i][item]; }
    }

    // Declared as a field type only; no member of it is used.
    public class FileController { }
}
