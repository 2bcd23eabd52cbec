using System;
using System.Security.Cryptography;
using System.Text;

namespace classMd5
{
	/// <summary>
	/// Licence helper for lic.sys: the MD5 of the modem's IMEI ("key") and the run count
	/// ("tipo") written as binary text, eight 0/1 digits per character.
	/// </summary>
	public class Md5
	{
		/// <summary>
		/// Returns the MD5 of the text (UTF-8) as 32 lower-case hex digits.
		/// </summary>
		public string getMd5Hash(string input)
		{
			using (MD5 md5Hasher = MD5.Create())
			{
				byte[] data = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(input));
				StringBuilder sBuilder = new StringBuilder();
				for (int i = 0; i < data.Length; i++)
				{
					sBuilder.Append(data[i].ToString("x2"));
				}
				return sBuilder.ToString();
			}
		}

		/// <summary>
		/// True when the MD5 of input equals hash, ignoring case.
		/// </summary>
		public bool verifyMd5Hash(string input, string hash)
		{
			string hashOfInput = getMd5Hash(input);
			return StringComparer.OrdinalIgnoreCase.Compare(hashOfInput, hash) == 0;
		}

		/// <summary>
		/// Writes each character as its 8-bit binary code, e.g. "1" gives "00110001".
		/// Characters above 255 throw.
		/// </summary>
		public string ConvStringToBin(string input)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in input)
			{
				if (c > 255)
					throw new FormatException("Carácter fora do intervalo de 8 bits.");
				sb.Append(Convert.ToString((int)c, 2).PadLeft(8, '0'));
			}
			return sb.ToString();
		}

		/// <summary>
		/// Inverse of ConvStringToBin. Text that is not a whole number of 0/1 octets throws.
		/// </summary>
		public string ConvBinToString(string input)
		{
			if (input.Length % 8 != 0)
				throw new FormatException("Texto binário inválido.");
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < input.Length; i += 8)
			{
				string octet = input.Substring(i, 8);
				foreach (char c in octet)
				{
					if (c != '0' && c != '1')
						throw new FormatException("Texto binário inválido.");
				}
				sb.Append((char)Convert.ToInt32(octet, 2));
			}
			return sb.ToString();
		}
	}
}
