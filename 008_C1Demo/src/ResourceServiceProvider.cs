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
        private IDesignerHost host = null;
		private MemoryStream ms = null;
        private bool disposed = false;

		/// <summary>
		/// Constructs a new resource manager with the given host.
		/// </summary>
		public ResourceServiceProvider(IDesignerHost host)
		{
            this.host = host;
			writers = new Hashtable();
			readers = new Hashtable();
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
			foreach(IResourceWriter w in writers.Values)
			{
				if (w != null) 
				{
					w.Close();
					w.Dispose();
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
                // and close nothing more.
                SerializationComplete();
                if (ms != null)
                    return ms.GetBuffer();
                else
                    return null;
            }
        }

		/// <summary>
		/// Retrieves a resource reader for the given CultureInfo.
		/// </summary>
		public IResourceReader GetResourceReader(CultureInfo info)
		{
			// A culture with no entry gives null from the Hashtable, so a reader is created and
			// cached only on first request.
			ResXResourceReader reader = (ResXResourceReader)readers[info];
			if (reader == null)
			{
                ms = new MemoryStream();
				reader = new ResXResourceReader(ms);			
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
                ms = new MemoryStream();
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
