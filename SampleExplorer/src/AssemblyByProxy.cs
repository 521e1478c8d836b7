using System;
using System.Reflection;
using System.Collections.Generic;

namespace SampleExplorer
{
    /// <summary>
    /// This class fetches assembly information via an application domain proxy
    /// </summary>
    public class AssemblyByProxy : IDisposable
    {
        /// <summary>
        /// The domain holds every assembly the processor loads. Unloading it is the only way those
        /// assemblies are released.
        /// </summary>
        private AppDomain appDomain       = null ;
        private AssemblyInfoFetch processor = null ;
        private bool disposed             = false;

        /// <summary>
        /// constructor
        /// </summary>
        public AssemblyByProxy()
        {
            initializeLoader();
        }

        /// <summary>
        /// Frees unmanaged memory used - by calling this class using 'Dispose'
        /// </summary>
        /// <param name="disposing">Indicates 'Dispose' method has been called</param>
        private void Dispose (bool disposing)
        {
            // The flag makes repeated calls, and the finalizer after an explicit Dispose, do
            // nothing.
            if ( ! disposed )
            {
                if ( appDomain != null )
                {
                    try
                    {
                        // Unload can throw, for example if the domain cannot be unloaded. The
                        // error is ignored and the reference is dropped either way.
                        AppDomain.Unload(appDomain);
                    }
                    catch
                    {}
                    appDomain = null ;
                }
                disposed = true;
            }
        }

		/// <summary>
        /// The finalizer - this calls 'Dispose(false)' to free unmanaged memory 
        /// </summary>
        ~AssemblyByProxy ()
        {
            Dispose(false);
        }
                
        /// <summary>
        /// Public 'Dispose' method - this frees unmanaged memory by calling 'Dispose(true)'
        /// </summary>		
        public void Dispose()
        {
            Dispose(true);
        }

        
        private bool initializeLoader()
        {
            bool initialized = false;

            // we must create a new application domain,
            // set the application name,
            // and set to not copy files - it locks them on Windows
            AppDomainSetup setup         = new AppDomainSetup();
            setup.ApplicationName        = "AssemblyInfoFetch";
            // This setting is a string, not a bool. "false" turns shadow copying off.
            setup.ShadowCopyFiles        = "false";

            try
            {
                // get the path to this executing DLL
                string fullPath = Assembly.GetExecutingAssembly().Location;
                // create a new app domain
                appDomain = AppDomain.CreateDomain("AssemblyInfoFetchAppDomain", null, setup);
                // create a proxy to the information fetch class
                string typeName = this.GetType().Namespace+".AssemblyInfoFetch";
                // The returned object is a proxy. Its methods run in the new domain, so inspected
                // assemblies are never loaded into the caller's domain.
                processor              = ( AssemblyInfoFetch ) appDomain.CreateInstanceFromAndUnwrap(fullPath, typeName);
                initialized            = true;
            }
            catch ( Exception )
            {
                // Without the domain the information is fetched in this one.
                processor    = new AssemblyInfoFetch();
                initialized  = false ;
            }
            return initialized;
        }

        /// <summary>
        /// Obtains a string listing of the referenced assemblies for an assembly
        /// </summary>
        /// <param name="assemblyPath">The path to the assembly</param>
        /// <param name="filter">Filter on assembly names</param>
        /// <param name="fullName">true, if the full names are wanted</param>
        /// <returns>A non-null string on success</returns>
        public string GetAssemblyReferenceNames(string assemblyPath, string filter, bool fullName)
        {
            // Each call crosses the domain boundary. Only the strings, or the list of string
            // arrays, are copied back to the caller.
            return processor.GetAssemblyReferenceNames(assemblyPath, filter, fullName);
        }

        /// <summary>
        /// Obtains the version string for an assembly
        /// </summary>
        /// <param name="assemblyPath">The path to the assembly</param>
        /// <returns>A non-null string on success</returns>
        public string GetVersionString(string assemblyPath)
        {
            return processor.GetVersionString(assemblyPath);
        }

        /// <summary>
        /// Obtains all of the assembly custom attribute decoding
        /// </summary>
        /// <param name="assemblyPath">The path to the assembly - possibly null</param>
        /// <param name="filter">A filter on the custom attribute class names</param>
        /// <returns>A list of string arrays, or null - the first element of any item is the custom attribute class name, subsequent items are the parameters</returns>
        public List<string[]> GetAssemblyAttributes(string assemblyPath, string filter)
        {
            return processor.GetAssemblyAttributes(assemblyPath, filter);
        }
    }
}
