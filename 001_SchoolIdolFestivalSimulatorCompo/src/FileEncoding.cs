/*
 * Guesses the text encoding of a byte array, or of a file, from patterns in its bytes, and reads a
 * file's lines with that guess. GetFileEncoding loads the whole file into memory and passes the
 * bytes to GetEncoding. ReadAllLines passes that result, or UTF-8 when it is null, to
 * File.ReadAllLines, so the file is opened twice. GetEncoding runs its tests in a fixed order and
 * stops at the first one that decides. The order is control bytes (UTF-16 or give up), then pure
 * 7-bit ASCII, then ISO-2022-JP escape sequences, then a score contest between Shift_JIS, EUC-JP
 * and UTF-8.
 */
#region Using Directives

using System.Text;
using System.IO;

#endregion

namespace SchoolIdolFestivalSimulator.Components
{
	/// <summary>
	/// ファイルの文字コードを調べます。
	/// </summary>
	public class FileEncoding
	{
		#region GetFileEncoding

		/// <summary>
		/// ファイル名より文字コードを取得します。
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		/// <returns>調べた結果、わからなければnull、わかればEncoding。</returns>
		public static Encoding GetFileEncoding(string fileName)
		{
			using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
			{
				// The buffer is sized to the whole file, so the entire file is held in memory
				// before any test runs.
				byte[] bytes = new byte[fs.Length];

				fs.Read(bytes, 0, bytes.Length);

				fs.Close();

				return GetEncoding(bytes);
			}
		}

		#endregion
		#region ReadAllLines

		/// <summary>
		/// GetFileEncoding で調べた文字コード（わからなければUTF-8）でファイルの全行を読み込みます。
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		/// <returns>ファイルの全行</returns>
		public static string[] ReadAllLines(string fileName)
		{
			return File.ReadAllLines(fileName, GetFileEncoding(fileName) ?? Encoding.UTF8);
		}

		#endregion
		#region GetEncoding

		/// <summary>
		/// バイト列から文字コードを取得します。
		/// </summary>
		/// <param name="bytes">調べる対象のバイト列</param>
		/// <returns></returns>
		public static Encoding GetEncoding(byte[] bytes)
		{
			int length = bytes.Length;

			// これらのコードが出てくれば、多分バイナリファイル

			byte b1;
			bool isNotChar = false;
			// Any byte at or below 0x06, or 0x7F or 0xFF, marks the data as non-text. A zero byte
			// followed by a 7-bit byte returns UTF-16 little-endian at once: in 41 00 42 00, the
			// 00 before 42 decides it. A zero as the very last byte has no following byte to
			// check, so that data ends with null.
			for (int i = 0; i < length; i++)
			{
				b1 = bytes[i];

				if (b1 <= 0x06 || b1 == 0x7F || b1 == 0xFF)
				{
					isNotChar = true;

					if (b1 == 0x00 && i < length - 1 && bytes[i + 1] <= 0x7F)
					{
						// UTF-16
						return Encoding.Unicode;
					}
				}
			}

			if (isNotChar == true)
			{
				return null;
			}

			// ASCII

			bool isAscii = true;
			// ESC (0x1B) is excluded because it starts the JIS sequences tested next. An empty
			// array passes every check up to here and is reported as ASCII.
			for (int i = 0; i < length; i++)
			{
				b1 = bytes[i];

				if (b1 == 0x1B || 0x80 <= b1)
				{
					isAscii = false;
					break;
				}
			}
			
			if (isAscii == true)
			{
				return Encoding.ASCII;
			}

			// JIS
			// ISO-2022-JPを利用している

			for (int i = 0; i < length - 2; i++)
			{
				b1 = bytes[i];
				byte b2 = bytes[i + 1];
				byte b3 = bytes[i + 2];

				if (b1 == 0x1b)
				{
					if (b2 == 0x24 && b3 == 0x40)
					{
						// JIS_0208_1978_JIS

						return Encoding.GetEncoding(50220);
					}
					else if (b2 == 0x24 && b3 == 0x42)
					{
						// JIS_0208-1983_JIS

						return Encoding.GetEncoding(50220);
					}
					else if (b2 == 0x28)
					{
						if (b3 == 0x42 || b3 == 0x4A)
						{
							// JIS_ASC...aisukesu

							return Encoding.GetEncoding(50220);
						}
					}

					if (b2 == 0x28 && b3 == 0x49)
					{
						// JIS_0201...hankaku kana

						return Encoding.GetEncoding(50220);
					}

					if (i < length - 3)
					{
						byte b4 = bytes[i + 3];

						if (b2 == 0x24 && b3 == 0x28 && b4 == 0x44)
						{
							// JIS_0212...hojo kanzi

							return Encoding.GetEncoding(50220);
						}
						else if (i < length - 5 && b2 == 0x26 && b3 == 0x40 &&
							b4 == 0x1B && bytes[i + 4] == 0x24 && bytes[i + 5] == 0x42)
						{
							// JIS_0208 1990 -> 2000

							return Encoding.GetEncoding(50220);
						}
					}
				}
			}

			// SJIS

			int sjisCount = 0;
			int eucCount = 0;
			int utf8Count = 0;

			// SJIS

			for (int i = 0; i < length - 1; i++)
			{
				b1 = bytes[i];
				byte b2 = bytes[i + 1];
				if (((0x81 <= b1 && b1 <= 0x9F) || (0xE0 <= b1 && b1 <= 0xFC)) &&
					((0x40 <= b2 && b2 <= 0x7E) || (0x80 <= b2 && b2 <= 0xFC)))
				{
					sjisCount += 2;
					i++;
				}
			}

			// EUC

			for (int i = 0; i < length - 1; i++)
			{
				b1 = bytes[i];
				byte b2 = bytes[i + 1];
				if (((0xA1 <= b1 && b1 <= 0xFE) && (0xA1 <= b2 && b2 <= 0xFE)) ||
					(b1 == 0x8E && (0xA1 <= b2 && b2 <= 0xDF)))
				{
					// 2バイト
					eucCount += 2;
					i++;
				}
				else if (i < length - 2)
				{
					byte b3 = bytes[i + 2];
					if (b1 == 0x8F && (0xA1 <= b2 && b2 <= 0xFE) &&
						(0xA1 <= b3 && b3 <= 0xFE))
					{
						// 3バイト
						eucCount += 3;
						i += 2;
					}
				}
			}
			// UTF8

			for (int i = 0; i < length - 1; i++)
			{
				b1 = bytes[i];
				byte b2 = bytes[i + 1];
				if ((0xC0 <= b1 && b1 <= 0xDF) && (0x80 <= b2 && b2 <= 0xBF))
				{
					// 2byte
					utf8Count += 2;
					i++;
				}
				else if (i < length - 2)
				{
					byte b3 = bytes[i + 2];
					if ((0xE0 <= b1 && b1 <= 0xEF) && (0x80 <= b2 && b2 <= 0xBF) &&
						(0x80 <= b3 && b3 <= 0xBF))
					{
						// 3byte
						utf8Count += 3;
						i += 2;
					}
				}
			}

			// A score is returned only when it strictly beats both others, and any tie gives null.
			// For example, E3 81 82 scores Shift_JIS 2 (E3 81), EUC-JP 0 and UTF-8 3, so UTF-8
			// wins.
			if (eucCount > sjisCount && eucCount > utf8Count)
			{
				return Encoding.GetEncoding(51932);
			}
			else if (sjisCount > eucCount && sjisCount > utf8Count)
			{
				return Encoding.GetEncoding(932);
			}
			else if (utf8Count > eucCount && utf8Count > sjisCount)
			{
				return Encoding.UTF8;
			}

			// わからないよ

			return null;
		}

		#endregion
	}
}
