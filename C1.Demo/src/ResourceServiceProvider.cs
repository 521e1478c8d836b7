using System;
using System.ComponentModel.Design;
using System.Globalization;
using System.Collections;
using System.IO;
using System.Resources;

namespace C1.Demo
{
	/// <summary>
	/// This object provides the serialization service with a place to write resources
	/// that it finds in the generated code.
	/// </summary>
	public class ResourceServiceProvider : IResourceService, IDisposable
	{
		private Hashtable writers;
		private Hashtable readers;
		// The stream of each culture's open writer, and what each culture's last writer wrote.
		private Hashtable streams;
		private Hashtable written;
        private IDesignerHost host = null;
        private bool disposed = false;

		/// <summary>
		/// Constructs a new resource manager with the given host.
		/// </summary>
		public ResourceServiceProvider(IDesignerHost host)
		{
            this.host = host;
			writers = new Hashtable();
			readers = new Hashtable();
			streams = new Hashtable();
			written = new Hashtable();
		}

        ~ResourceServiceProvider()
        {
            Dispose(false);
        }

		/// <summary>
		/// Ensures that all writers that have been provided have
		/// written their resources to the hosting system.
		/// </summary>
		private void SerializationComplete()
		{
			foreach(DictionaryEntry de in writers)
			{
				IResourceWriter w = (IResourceWriter)de.Value;
				if (w != null) 
				{
					w.Close();
					w.Dispose();
					written[de.Key] = ((MemoryStream)streams[de.Key]).ToArray();
				}
			}
			// Clearing the table means a later request for the same culture creates a new writer
			// over a new stream.
			writers.Clear();

            foreach (IResourceReader r in readers.Values)
			{
				if (r != null) 
				{
					r.Close();
					r.Dispose();
				}
			}
			readers.Clear();
			

		}

        /// <summary>
        /// Resources accessor
        ///</summary>
        public byte[] Resources
        {
            get
            {
                // Closing the writers first makes each one write its ResX output into its stream,
                // so the bytes returned below include it. Repeated reads find both tables empty
                // and close nothing more. These are the invariant culture's resources.
                SerializationComplete();
                return (byte[])written[CultureInfo.InvariantCulture];
            }
        }

		/// <summary>
		/// Retrieves a resource reader for the given CultureInfo.
		/// </summary>
		public IResourceReader GetResourceReader(CultureInfo info)
		{
			// A culture with no entry gives null from the Hashtable, so a reader is created and
			// cached only on first request. It reads what was last written for that culture;
			// a culture with nothing written has no resources and no reader.
			ResXResourceReader reader = (ResXResourceReader)readers[info];
			if (reader == null)
			{
				byte[] data = (byte[])written[info];
				if (data == null)
					return null;
				reader = new ResXResourceReader(new MemoryStream(data));
				readers.Add(info, reader);
			}
			return reader;
		}
		/// <summary>
		/// Retrieves a resource writer for the given CultureInfo. If a writer already
		/// exists for the given culture, that writer is returned.
		/// </summary>
		public IResourceWriter GetResourceWriter(CultureInfo info)
		{
			ResXResourceWriter writer = (ResXResourceWriter)writers[info];
			if (writer == null)
			{
                MemoryStream ms = new MemoryStream();
                streams[info] = ms;
				writer = new ResXResourceWriter(ms);
				
				writers.Add(info, writer);
			}
			return writer;
		
		}

        /// <summary>
        /// A Dispose implementation.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer no longer runs.
            GC.SuppressFinalize(this);
        }
		

        private void Dispose(bool disposing)
        {
            // The flag makes every call after the first do nothing.
            if (!disposed)
            {
                SerializationComplete();                
            }
            disposed = true;
         }
   }
}
