/*
 * Loads a byte table once from an embedded resource decoded by StreamDecoder, then reads
 * length-prefixed UTF-16 strings from it by offset; ReadString depends on the static constructor
 * having filled stringData.
 */
using System;

namespace App
{
	internal class EncodedStringTable
	{
		internal static readonly byte[] stringData;

		static EncodedStringTable()
		{
			if (stringData == null)
			{
			    string resourceName = "VGFwZW5TY2FsZSQ=";
			    byte[] nameBytes = System.Convert.FromBase64String(resourceName);
			    resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
				stringData = StreamDecoder.DecodeSafe(97L, stream);
			}
		}

		internal static string ReadString(int index)
		{
			int length = 0;
			// A clear high bit means a one-byte length.
			if ((App.EncodedStringTable.stringData[index] & 128) == 0)
			{
				length = 
				App.EncodedStringTable.stringData[index];
				index++;
			}
			else if ((App.EncodedStringTable.stringData[index] & 64) == 0)
			{
				// A 10 prefix gives a two-byte big-endian length; for example, bytes 0x81 0x02
				// give length 258.
				length = (App.EncodedStringTable.stringData[index] & -129) << 8;
				length |= App.EncodedStringTable.stringData[index + 1];
				index += 2;
			}
			else
			{
				// An 11 prefix gives a four-byte length with both flag bits cleared.
				length = (App.EncodedStringTable.stringData[index] & -193) << 24;
				length |= App.EncodedStringTable.stringData[index + 1] << 16;
				length |= App.EncodedStringTable.stringData[index + 2] << 8;
				length |= App.EncodedStringTable.stringData[index + 3];
				index += 4;
			}
			if (length < 1)
			{
				return string.Empty;
			}
			// The length counts bytes, so 258 bytes yield 129 characters.
			string text = System.Text.Encoding.Unicode.GetString(App.EncodedStringTable.stringData, index, length);
			return string.Intern(text);
		}
	}
}
