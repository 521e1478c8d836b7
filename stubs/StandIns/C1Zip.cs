// Stand-in for C1.C1Zip (C1ZipFile, C1ZipEntry): the zip work is handed to System.IO.Compression.
using System;
using System.IO;
using System.IO.Compression;

namespace C1.C1Zip
{
	public class C1ZipFile
	{
		string path;
		C1ZipEntryCollection entries;

		public void Create(string fileName)
		{
			using (var za = new ZipArchive(File.Create(fileName), ZipArchiveMode.Create)) { }
			Open(fileName);
		}

		public void Open(string fileName)
		{
			if (!File.Exists(fileName))
				throw new FileNotFoundException("Zip file not found.", fileName);
			path = fileName;
			entries = new C1ZipEntryCollection(this);
		}

		public void Close()
		{
			path = null;
			entries = null;
		}

		public C1ZipEntryCollection Entries { get { return entries; } }

		internal ZipArchive Archive(ZipArchiveMode mode)
		{
			if (path == null)
				throw new InvalidOperationException("No zip file is open.");
			return mode == ZipArchiveMode.Read ? ZipFile.OpenRead(path) : ZipFile.Open(path, mode);
		}
	}

	public class C1ZipEntryCollection
	{
		readonly C1ZipFile zip;

		internal C1ZipEntryCollection(C1ZipFile zip) { this.zip = zip; }

		/// <summary>The entry of that name, or null.</summary>
		public C1ZipEntry this[string name]
		{
			get
			{
				using (var za = zip.Archive(ZipArchiveMode.Read))
					return za.GetEntry(name) == null ? null : new C1ZipEntry(zip, name);
			}
		}

		public C1ZipEntry this[int index]
		{
			get { using (var za = zip.Archive(ZipArchiveMode.Read)) return new C1ZipEntry(zip, za.Entries[index].FullName); }
		}

		/// <summary>Adds the stream's content under entryName, replacing an entry of that name.</summary>
		public void Add(Stream stream, string entryName)
		{
			using (var za = zip.Archive(ZipArchiveMode.Update))
			{
				za.GetEntry(entryName)?.Delete();
				using (var s = za.CreateEntry(entryName).Open())
					stream.CopyTo(s);
			}
		}

		/// <summary>Adds a file under its own name.</summary>
		public void Add(string fileName)
		{
			using (var fs = File.OpenRead(fileName))
				Add(fs, Path.GetFileName(fileName.Replace('\\', '/')));
		}

		/// <summary>Extracts every entry below the folder, keeping the entries' paths.</summary>
		public void ExtractFolder(string folder)
		{
			using (var za = zip.Archive(ZipArchiveMode.Read))
				foreach (var e in za.Entries)
				{
					string target = Path.Combine(folder, e.FullName);
					if (e.FullName.EndsWith("/"))
						Directory.CreateDirectory(target);
					else
					{
						Directory.CreateDirectory(Path.GetDirectoryName(target));
						e.ExtractToFile(target, true);
					}
				}
		}
	}

	public class C1ZipEntry
	{
		readonly C1ZipFile zip;

		internal C1ZipEntry(C1ZipFile zip, string name)
		{
			this.zip = zip;
			FileName = name;
		}

		public string FileName { get; private set; }

		/// <summary>A stream over the entry's content, readable after the zip is closed.</summary>
		public Stream OpenReader()
		{
			var ms = new MemoryStream();
			using (var za = zip.Archive(ZipArchiveMode.Read))
			using (var s = za.GetEntry(FileName).Open())
				s.CopyTo(ms);
			ms.Position = 0;
			return ms;
		}
	}
}
