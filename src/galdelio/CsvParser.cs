using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace galdelio
{
    /// <summary>
    /// Reads separated text (CSV) into a DataTable. Fields may be quoted with '"'; a quoted field
    /// may hold the separator, line breaks and doubled quotes.
    /// </summary>
    public class CsvParser
    {
        /// <summary>The field separator, set by the import before Parse.</summary>
        public static char seperator = ';';

        /// <summary>
        /// With headers the first line names the columns; without, they are named Column1,
        /// Column2, ... and the first line is data. Empty lines are skipped.
        /// </summary>
        public static DataTable Parse(TextReader reader, bool headers)
        {
            DataTable table = new DataTable();
            bool first = true;
            List<string> fields;
            while ((fields = ReadRecord(reader)) != null)
            {
                if (fields.Count == 1 && fields[0].Length == 0)
                {
                    continue;
                }
                if (first && headers)
                {
                    foreach (string name in fields)
                    {
                        string columnName = name;
                        for (int n = 2; table.Columns.Contains(columnName); n++)
                        {
                            columnName = name + n;
                        }
                        table.Columns.Add(columnName);
                    }
                    first = false;
                    continue;
                }
                first = false;
                while (table.Columns.Count < fields.Count)
                {
                    table.Columns.Add("Column" + (table.Columns.Count + 1));
                }
                DataRow row = table.NewRow();
                for (int i = 0; i < fields.Count; i++)
                {
                    row[i] = fields[i];
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>One record's fields, or null at the end of the text.</summary>
        private static List<string> ReadRecord(TextReader reader)
        {
            if (reader.Peek() < 0)
            {
                return null;
            }
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            int c;
            while ((c = reader.Read()) >= 0)
            {
                char ch = (char)c;
                if (quoted)
                {
                    if (ch == '"')
                    {
                        if (reader.Peek() == '"')
                        {
                            field.Append('"');
                            reader.Read();
                        }
                        else
                        {
                            quoted = false;
                        }
                    }
                    else
                    {
                        field.Append(ch);
                    }
                }
                else if (ch == '"' && field.Length == 0)
                {
                    quoted = true;
                }
                else if (ch == seperator)
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                }
                else if (ch == '\r' || ch == '\n')
                {
                    if (ch == '\r' && reader.Peek() == '\n')
                    {
                        reader.Read();
                    }
                    break;
                }
                else
                {
                    field.Append(ch);
                }
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
