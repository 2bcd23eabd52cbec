// Replacement for the LumenWorks CachedCsvReader, written for this project; only the members the program calls.
// Reads the whole comma-separated text at construction into a DataTable and offers it as a
// list source (a DataView that allows no new row), so it can be a DataGridView's DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;

namespace LumenWorks.Framework.IO.Csv
{
	public class CachedCsvReader : IListSource, IDisposable
	{
		private const char Delimiter = ',';
		private const char Quote = '"';

		private TextReader reader;
		private string[] headers;
		private DataTable table;
		private DataView view;

		/// <summary>
		/// Reads every record from reader. With hasHeaders the first record names the fields;
		/// otherwise they are named Column1, Column2... A record with a different number of
		/// fields than the first one throws.
		/// </summary>
		public CachedCsvReader(TextReader reader, bool hasHeaders)
		{
			if (reader == null)
				throw new ArgumentNullException("reader");
			this.reader = reader;

			List<string[]> records = Parse(reader.ReadToEnd());
			table = new DataTable();
			if (records.Count == 0)
			{
				headers = new string[0];
			}
			else if (hasHeaders)
			{
				headers = records[0];
				records.RemoveAt(0);
			}
			else
			{
				headers = new string[records[0].Length];
				for (int i = 0; i < headers.Length; i++)
					headers[i] = "Column" + (i + 1);
			}

			foreach (string h in headers)
				table.Columns.Add(h, typeof(string));

			for (int r = 0; r < records.Count; r++)
			{
				if (records[r].Length != headers.Length)
					throw new FormatException("Registo " + (r + 1) + " do ficheiro CSV tem " + records[r].Length + " campos em vez de " + headers.Length + ".");
				table.Rows.Add(records[r]);
			}
			table.AcceptChanges();

			view = new DataView(table);
			view.AllowNew = false;
		}

		public int FieldCount
		{
			get { return headers.Length; }
		}

		public string[] GetFieldHeaders()
		{
			return (string[])headers.Clone();
		}

		bool IListSource.ContainsListCollection
		{
			get { return false; }
		}

		IList IListSource.GetList()
		{
			return view;
		}

		public void Dispose()
		{
			if (reader != null)
			{
				reader.Dispose();
				reader = null;
			}
		}

		/// <summary>
		/// Splits CSV text into records: comma between fields, a field in double quotes may hold
		/// commas, line breaks and doubled quotes (""). Spaces around unquoted fields are trimmed
		/// and empty lines are skipped.
		/// </summary>
		private static List<string[]> Parse(string text)
		{
			List<string[]> records = new List<string[]>();
			List<string> fields = new List<string>();
			StringBuilder field = new StringBuilder();
			bool quoted = false;      // the current field started with a quote
			bool inQuotes = false;    // inside the quotes of the current field
			bool lineHasData = false;
			int i = 0;

			while (i < text.Length)
			{
				char c = text[i];
				if (inQuotes)
				{
					if (c == Quote)
					{
						if (i + 1 < text.Length && text[i + 1] == Quote)
						{
							field.Append(Quote);
							i += 2;
							continue;
						}
						inQuotes = false;
					}
					else
					{
						field.Append(c);
					}
					i++;
					continue;
				}

				if (c == Quote && !quoted && field.ToString().Trim().Length == 0)
				{
					field.Length = 0;
					quoted = true;
					inQuotes = true;
					lineHasData = true;
				}
				else if (c == Delimiter)
				{
					fields.Add(EndField(field, quoted));
					quoted = false;
					lineHasData = true;
				}
				else if (c == '\r' || c == '\n')
				{
					if (lineHasData)
					{
						fields.Add(EndField(field, quoted));
						records.Add(fields.ToArray());
					}
					fields.Clear();
					field.Length = 0;
					quoted = false;
					lineHasData = false;
					if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
						i++;
				}
				else if (!quoted)
				{
					field.Append(c);
					if (c != ' ' && c != '\t')
						lineHasData = true;
				}
				i++;
			}
			if (lineHasData)
			{
				fields.Add(EndField(field, quoted));
				records.Add(fields.ToArray());
			}
			return records;
		}

		private static string EndField(StringBuilder field, bool quoted)
		{
			string value = quoted ? field.ToString() : field.ToString().Trim(' ', '\t');
			field.Length = 0;
			return value;
		}
	}
}
