// Replacement for the aejw cIni INI-file class, written for this project; only the members the program calls.
// Plain managed text I/O (the Windows profile functions do not exist under mono); section and key
// names are matched without regard to case, as the Windows profile functions do.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace aejw
{
	public class cIni
	{
		private string path;

		public cIni(string path)
		{
			this.path = path;
		}

		/// <summary>
		/// Value of key in section, or "" when the file, the section or the key is absent.
		/// </summary>
		public string ReadValue(string section, string key)
		{
			if (!File.Exists(path))
				return "";
			bool inSection = false;
			foreach (string raw in File.ReadAllLines(path, Encoding.Default))
			{
				string line = raw.Trim();
				string name;
				if (IsSection(line, out name))
				{
					inSection = string.Equals(name, section, StringComparison.OrdinalIgnoreCase);
					continue;
				}
				string k, v;
				if (inSection && IsKey(line, out k, out v) && string.Equals(k, key, StringComparison.OrdinalIgnoreCase))
					return v;
			}
			return "";
		}

		/// <summary>
		/// Sets key in section to value, creating the file, the section or the key as needed and
		/// keeping every other line of the file.
		/// </summary>
		public void WriteValue(string section, string key, string value)
		{
			List<string> lines = new List<string>();
			if (File.Exists(path))
				lines.AddRange(File.ReadAllLines(path, Encoding.Default));

			int sectionLine = -1;
			int lastInSection = -1;
			for (int i = 0; i < lines.Count; i++)
			{
				string line = lines[i].Trim();
				string name;
				if (IsSection(line, out name))
				{
					if (sectionLine != -1)
						break;
					if (string.Equals(name, section, StringComparison.OrdinalIgnoreCase))
					{
						sectionLine = i;
						lastInSection = i;
					}
					continue;
				}
				if (sectionLine == -1)
					continue;
				string k, v;
				if (IsKey(line, out k, out v))
				{
					if (string.Equals(k, key, StringComparison.OrdinalIgnoreCase))
					{
						lines[i] = k + "=" + value;
						File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
						return;
					}
					lastInSection = i;
				}
			}

			if (sectionLine == -1)
			{
				if (lines.Count > 0 && lines[lines.Count - 1].Trim() != "")
					lines.Add("");
				lines.Add("[" + section + "]");
				lines.Add(key + "=" + value);
			}
			else
			{
				lines.Insert(lastInSection + 1, key + "=" + value);
			}
			File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
		}

		private static bool IsSection(string line, out string name)
		{
			name = null;
			if (line.StartsWith("[") && line.EndsWith("]"))
			{
				name = line.Substring(1, line.Length - 2).Trim();
				return true;
			}
			return false;
		}

		private static bool IsKey(string line, out string key, out string value)
		{
			key = null;
			value = null;
			if (line.StartsWith(";"))
				return false;
			int eq = line.IndexOf('=');
			if (eq <= 0)
				return false;
			key = line.Substring(0, eq).Trim();
			value = line.Substring(eq + 1).Trim();
			return true;
		}
	}
}
