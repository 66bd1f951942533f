/*
 * Reads and writes password-protected zip archives with SharpZipLib, treating their content as
 * lines of code page 1250 text. Caught failures put their message into the out parameter result
 * and return an empty, partial or null value. ExtractZipEntry copies an entry into a MemoryStream,
 * and ReadLines splits that stream into lines. ReadZipLines chains these two calls. WriteZipFile
 * packs lines into a single .txt entry, and CompressTextFile feeds it the lines of a text file.
 */
using System;
using System.IO;
using System.Collections.Specialized;

using ICSharpCode.SharpZipLib.Zip;

internal sealed class ZipFileHelper
{
	#region ZIP

	/// <summary>
	/// Names read before an error stay in the returned list, and result holds the error message. A
	/// missing file gives an empty list and an empty result.
	/// </summary>
	public static StringCollection ListZipEntries(String filename, String password, out String result)
	{
		result = String.Empty;

		StringCollection fileList = new StringCollection();

		if (!File.Exists(filename))
			return fileList;

		StreamReader md = new StreamReader(filename, System.Text.Encoding.GetEncoding(1250));
		ZipInputStream s = new ZipInputStream(md.BaseStream);
		try
		{
			s.Password = password;
			ZipEntry theEntry = null;

			while ((theEntry = s.GetNextEntry()) != null)
			{
				fileList.Add(theEntry.Name);
			}
		}
		catch (Exception ex)
		{
			result = ex.Message;
		}
		finally
		{
			md.Close();
			s.Close();
		}

		return fileList;
	}

	public static StringCollection ReadLines(MemoryStream stream)
	{
		StringCollection fileList = new StringCollection();

		if (stream != null)
		{
			// The stream is rewound first because ExtractZipEntry leaves it positioned at its end.
			stream.Position = 0;
			StreamReader reader = new StreamReader(stream, System.Text.Encoding.GetEncoding(1250));
			String line;

			while ((line = reader.ReadLine()) != null)
			{
				fileList.Add(line);
			}

			// Closing the reader also closes the stream, so the caller cannot reuse it.
			reader.Close();
			stream.Close();
		}

		return fileList;
	}

	public static StringCollection ReadZipWithPassword(String filename, String password, out String result)
	{
		return ReadZipLines(filename, String.Empty, password, out result);
	}

	public static StringCollection ReadZipLines(String filename, String name, String password, out String result)
	{
		result = String.Empty;

		if (!File.Exists(filename))
			return new StringCollection();

		// A null stream, from no matching entry or a caught error, becomes an empty list in
		// ReadLines. Any error message stays in result.
		MemoryStream mStream = ExtractZipEntry(filename, name, password, out result);
		return ReadLines(mStream);
	}

	public static MemoryStream ExtractZipEntry(String filename, String name, String password, out String result)
	{
		result = String.Empty;

		if(!File.Exists(filename))
			return null;

		StreamReader md = new StreamReader(filename, System.Text.Encoding.GetEncoding(1250));
		ZipInputStream s = new ZipInputStream(md.BaseStream);
		MemoryStream mStream = null;
		try
		{
			s.Password = password;
			
			ZipEntry theEntry = null;

			while ((theEntry = s.GetNextEntry()) != null)
			{
				// With an empty name, the first entry whose name is non-empty is read and the loop
				// breaks. With a given name, every matching entry is read, and the last match wins
				// because mStream is replaced each time.
				if (theEntry.Name != string.Empty)
				{
					if (name != string.Empty)
					{
						if (theEntry.Name != name)
							continue;
					}

					int size2 = 0;
					byte[] data = new byte[100000];
					// The initial capacity comes from the entry size only when that size is
					// positive, and the stream grows as 100000-byte chunks are written.
					mStream = new MemoryStream(theEntry.Size > 0 ? (int)theEntry.Size : 0);
					while ((size2 = s.Read(data, 0, data.Length)) > 0)
					{
						mStream.Write(data, 0, size2);
					}

					if (name == string.Empty)
						break;
				}
			}
		}
		catch (Exception ex)
		{
			result = ex.Message;
		}
		finally
		{
			md.Close();
			s.Close();
		}

		return mStream;
	}

	public static Boolean WriteZipFile(StringCollection filesIntoZip, String nameZip, String password, out String result)
	{
		result = String.Empty;

		if (nameZip == string.Empty)
			return false;

		MemoryStream mStreamInput = new MemoryStream();
		for (Int32 i = 0; i < filesIntoZip.Count; i++)
		{
			// Every line gets a NewLine added, so the lines are given without one. The text is
			// written in code page 1250, in which ReadLines reads it back.
			Byte[] arrByte = System.Text.Encoding.GetEncoding(1250).GetBytes(filesIntoZip[i] + System.Environment.NewLine);
			mStreamInput.Write(arrByte, 0, arrByte.Length);
		}
		mStreamInput.Position = 0;

		Stream fs = System.IO.File.Open(nameZip, FileMode.Create);
		ZipOutputStream zOStream = new ZipOutputStream(fs);
		try
		{
			// The single entry is named after the archive, so list.zip gives list.txt.
			ZipEntry zEntry = new ZipEntry(Path.GetFileNameWithoutExtension(nameZip) + ".txt");
			zEntry.DateTime = DateTime.Now;
			zOStream.Password = password;
			zOStream.SetLevel(9);
			zOStream.PutNextEntry(zEntry);

			byte[] buffer = new byte[4096];
			long sizeList = 0;
			while ((sizeList = mStreamInput.Read(buffer, 0, buffer.Length)) > 0)
			{
				zOStream.Write(buffer, 0, (int)sizeList);
			}
		}
		catch (Exception ex)
		{
			result = ex.Message;
			// The finally block still finishes and closes all the streams before false is
			// returned.
			return false;
		}
		finally
		{
			zOStream.Finish();
			zOStream.Close();
			fs.Close();
			mStreamInput.Close();
		}

		return true;
	}

	public static Boolean CompressTextFile(String fileInputName, String fileOutputName, String password, out String result)
	{
		result = String.Empty;

		#region Reading filesList

		FileStream fStream = new FileStream(fileInputName, FileMode.Open);
		StreamReader reader = new StreamReader(fStream);

		try
		{
			StringCollection filesIntoZip = new StringCollection();
			String line = String.Empty;
			while ((line = reader.ReadLine()) != null)
			{
				filesIntoZip.Add(line);
			}

			// Any exception while reading lines or writing the zip comes back as false. In that
			// case result holds only a message that WriteZipFile caught itself.
			return WriteZipFile(filesIntoZip, fileOutputName, password, out result);
		}
		catch
		{
			return false;
		}
		finally
		{
			fStream.Close();
			reader.Close();
		}

		#endregion
	}
	#endregion
}
