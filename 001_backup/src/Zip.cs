/*
 * Compresses one file into a one-entry zip archive, and extracts an archive's entries into a
 * single destination file, using SharpZipLib streams. zip reads the whole source into memory so
 * that the entry's size and CRC-32 are known before its header is written. Unzip copies the source
 * unchanged when it turns out not to be a zip archive.
 */
using System;
using System.Windows.Forms;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using ICSharpCode.SharpZipLib.Checksum;
namespace backup
{
	public class Zip
	{
		public Zip()
		{
		}
		public void zip(string target,string dest)
		{
			try
			{
				Crc32 crc32=new Crc32();
				ZipOutputStream s=new ZipOutputStream(File.Create(dest));
				// Deflate level 6 on SharpZipLib's 0–9 scale.
				s.SetLevel(6);
				FileStream Fstream=File.OpenRead(target);
				// The whole file is buffered so the CRC-32 and size can be set on the entry before
				// PutNextEntry writes its header.
				byte[] buffer=new byte[Fstream.Length];
				Fstream.Read(buffer,0,buffer.Length);
				ZipEntry entry=new ZipEntry(Path.GetFileName(target));
				entry.DateTime=DateTime.Now;
				entry.Size=Fstream.Length;
				Fstream.Close();
				crc32.Reset();
				crc32.Update(buffer);
				entry.Crc=crc32.Value;
				s.PutNextEntry(entry);
				s.Write(buffer,0,buffer.Length);
				s.Finish();
				s.Close();
			}
			catch
			{
				throw;
			}
		}

		public void Unzip(string target,string dest)	//unzip one file
		{
			try
			{
				ICSharpCode.SharpZipLib.Zip.ZipInputStream s=new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.OpenRead(target));
				ZipEntry theEntry;
				// Every entry is written to the same dest path, so with several entries only the
				// last one's content remains.
				while((theEntry=s.GetNextEntry())!=null)
				{
					string directoryName=target;
					string fileName=Path.GetDirectoryName(directoryName);
					string sDest=Path.GetFileName(directoryName);
					if(!Directory.Exists(fileName)) Directory.CreateDirectory(fileName);
					// sDest is the archive's own file name, not the entry's, so this holds
					// whenever target names a file.
					if(sDest!=string.Empty)
					{
						FileStream streamWriter=File.Create(dest);
						int size=2048;
						byte[] data=new byte[2048];
						while(true)
						{
							// Read returns the current entry's decompressed bytes in chunks of up
							// to 2048 and returns 0 at the end of the entry.
							size=s.Read(data,0,data.Length);
							if (size > 0)
								streamWriter.Write(data, 0, size);
							else
								break;
						}
						streamWriter.Close();
					}
				}
				s.Close();
			}
			catch(Exception exp)
			{
				// A source that is not a zip archive fails with one of these messages; only then is it
				// copied unchanged, and every other error goes on to the caller.
				if((exp.Message.Length >28 && exp.Message.Substring(0,28) =="Wrong Local header signature") || exp.Message=="EOF in header")
				{
					File.Copy(target,dest,true);
				}
				else
				{
					throw;
				}
			}
		}
	}


}
