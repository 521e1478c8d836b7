using System;
using System.IO;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace SampleExplorer
{
    /// <summary>
    /// This class retrieves information about assemblies
    /// </summary>
    public class AssemblyInfoFetch : MarshalByRefObject
    {
        /// <summary>
        /// Caches loaded assemblies by upper-cased full path. Because this object lives in a
        /// separate domain, these assemblies stay loaded only until that domain is unloaded.
        /// </summary>
        private Hashtable _asmList = new Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public AssemblyInfoFetch()
        {
        }

        /// <summary>
        /// Returns null for a null or empty path, a missing file, or a file that fails to load.
        /// Load errors are swallowed, and a failed path is not cached, so it is retried on the next
        /// call.
        /// </summary>
        private Assembly Load(string assemblyPath)
        {
            Assembly asm = null ;
            if ( assemblyPath != null && assemblyPath.Length > 0 )
            {
                FileInfo fi    = new FileInfo(assemblyPath);
                if ( fi.Exists )
                {
                    // Upper-casing the resolved full path lets relative paths and different casing
                    // of the same file share one cache entry.
                    string fullName = fi.FullName.ToUpperInvariant() ;
                    if ( _asmList.ContainsKey(fullName) )
                        asm = _asmList[fullName] as Assembly;
                    else
                    {
                        try
                        {
                            asm = Assembly.LoadFile(fi.FullName);
                            _asmList.Add(fullName, asm);
                        }
                        catch
                        {}
                    }
                }
            }
            return asm;
        }

        /// <summary>
        /// Obtains a string containing the assemblies referenced by the 
        /// assembly coontaining this method
        /// </summary>
        /// <param name="assemblyPath">The path to the assemlby</param>
        /// <param name="filter">Filter on assembly names</param>
        /// <param name="fullNames">true, if the full names are wanted</param>
        /// <remarks>
        /// This string may be null
        /// </remarks>
        public string GetAssemblyReferenceNames(string assemblyPath, string filter, bool fullNames)
        {
            string asmValue = null ;
            Assembly asm    = Load(assemblyPath);
            if ( asm != null )
            {
                try
                {
                    AssemblyName[] asmNames = asm.GetReferencedAssemblies();
                    if ( asmNames != null && asmNames.Length > 0 )
                    {
                        int numberFiltered = 0;
                        // The filter is a '|' separated list of name prefixes, matched ignoring
                        // case. For example, "System|Microsoft" keeps System.Xml and
                        // Microsoft.CSharp. An empty segment, as in "System|", matches every name.
                        if ( filter != null && filter.Length > 0 )
                        {
                            string[] filters = filter.Split('|');
                            for ( int i = 0; i < asmNames.Length; ++i )
                            {
                                bool match = false;
                                foreach ( string f in filters )
                                {
                                    if ( asmNames[i].Name.StartsWith(f, StringComparison.OrdinalIgnoreCase) )
                                    {
                                        match = true;
                                        break;
                                    }
                                }
                                if ( ! match )
                                {
                                    // Rejected entries are marked by nulling them in place, and
                                    // they are counted so the output step can be skipped when
                                    // nothing is left.
                                    asmNames[i] = null;
                                    ++numberFiltered;
                                }
                            }
                        }
                        // If every reference was filtered out, the result stays null rather than
                        // becoming an empty string.
                        if ( numberFiltered < asmNames.Length )
                        {
                            StringBuilder sb = new StringBuilder();
                            for ( int i = 0; i < asmNames.Length; ++i )
                            {
                                if ( asmNames[i] != null )
                                {
                                    if ( sb.Length > 0 ) sb.Append(';');
                                    // Names are joined with ';', for example "mscorlib;System.Xml"
                                    // when short names are requested.
                                    sb.Append( fullNames ? asmNames[i].FullName : asmNames[i].Name );
                                }
                            }
                            if ( sb.Length > 0 ) asmValue = sb.ToString();
                        }
                    }
                }
                catch
                {
                    // Any reflection failure, such as a reference that cannot be read, yields
                    // null.
                    asmValue = null;
                }
            }
            return asmValue ;
        }

        /// <summary>
        /// Obtains the version string for an assembly
        /// </summary>
        /// <param name="assemblyPath">The path to the assembly - possibly null</param>
        /// <returns>A non-null version string is successful - otherwise the value may be null</returns>
        public string GetVersionString(string assemblyPath)
        {
            string asmValue = null ;
            Assembly asm    = Load(assemblyPath);
            if ( asm != null )
            {
                asmValue = asm.FullName.Split(",=".ToCharArray())[2];
            }
            return asmValue;
        }

        /// <summary>
        /// Obtains the assembly title - from the assembly "title" custom attribute
        /// </summary>
        /// <param name="assemblyPath">The path to the assembly - possibly null</param>
        /// <returns>A non-null value is successful - otherwise the value may be null</returns>
        public string GetAssemblyTitle(string assemblyPath)
        {
            string asmValue = null ;
            Assembly asm    = Load(assemblyPath);
            if ( asm != null )
            {
                // Inherited attributes are not searched, and only the first matching attribute is
                // used.
                AssemblyTitleAttribute[]  values = ( AssemblyTitleAttribute[] ) asm.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if ( values != null && values.Length > 0 && values[0] != null)
                    asmValue = values[0].Title;
            }
            return asmValue;
        }

        /// <summary>
        /// Obtains the assembly product - from the assembly "product" custom attribute
        /// </summary>
        /// <param name="assemblyPath">The path to the assembly - possibly null</param>
        /// <returns>A non-null value is successful - otherwise the value may be null</returns>
        public string GetAssemblyProduct(string assemblyPath)
        {
            string asmValue = null ;
            Assembly asm    = Load(assemblyPath);
            if ( asm != null )
            {
                AssemblyProductAttribute[]  values = ( AssemblyProductAttribute[] ) asm.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if ( values != null && values.Length > 0 && values[0] != null)
                    asmValue = values[0].Product;
            }
            return asmValue;
        }

        /// <summary>
        /// Obtains the assembly description - from the assembly "description" custom attribute
        /// </summary>
        /// <param name="assemblyPath">The path to the assembly - possibly null</param>
        /// <returns>A non-null value is successful - otherwise the value may be null</returns>
        public string GetAssemblyDescription(string assemblyPath)
        {
            string asmValue = null ;
            Assembly asm    = Load(assemblyPath);
            if ( asm != null )
            {
                AssemblyDescriptionAttribute[]  values = ( AssemblyDescriptionAttribute[] ) asm.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if ( values != null && values.Length > 0 && values[0] != null)
                    asmValue = values[0].Description;
            }
            return asmValue;
        }

        /// <summary>
        /// Obtains the assembly configuration - from the assembly "configuration" custom attribute
        /// </summary>
        /// <param name="assemblyPath">The path to the assembly - possibly null</param>
        /// <returns>A non-null value is successful - otherwise the value may be null</returns>
        public string GetAssemblyConfiguration(string assemblyPath)
        {
            string asmValue = null ;
            Assembly asm    = Load(assemblyPath);
            if ( asm != null )
            {
                AssemblyConfigurationAttribute[]  values = ( AssemblyConfigurationAttribute[] ) asm.GetCustomAttributes(typeof(AssemblyConfigurationAttribute), false);
                if ( values != null && values.Length > 0 && values[0] != null)
                    asmValue = values[0].Configuration;
            }
            return asmValue;
        }

        /// <summary>
        /// Obtains all of the assembly custom attribute decoding
        /// </summary>
        /// <param name="assemblyPath">The path to the assembly - possibly null</param>
        /// <param name="filter">A filter on the custom attribute class names</param>
        /// <returns>A list of string arrays, or null - the first element of any item is the custom attribute class name, subsequent items are the parameters</returns>
        public List<string[]> GetAssemblyAttributes(string assemblyPath, string filter)
        {
            List<string[]> values = null ;
            Assembly asm = Load(assemblyPath);
            if ( asm != null )
            {
                // CustomAttributeData reads the attribute metadata without running the attribute
                // constructors.
                IList<CustomAttributeData> attrs = CustomAttributeData.GetCustomAttributes(asm);
                if ( attrs != null && attrs.Count > 0 )
                {
                    // The list is created once the assembly has any attributes at all. If the
                    // filter rejects every one, an empty list is returned, not null.
                    values = new List<string[]>();
                    string[] filters = ( filter == null || filter.Length <= 0 ) ? null : filter.Split('|');
                    foreach ( CustomAttributeData cattr in attrs )
                    {
                        string attributeName   = cattr.Constructor.ReflectedType.FullName;
                        if ( filters != null )
                        {
                            bool match = false;
                            foreach ( string f in filters )
                            {
                                // Unlike the reference-name filter, this prefix match is
                                // case-sensitive and compares full type names, for example
                                // "System.Reflection".
                                if ( attributeName.StartsWith(f) )
                                {
                                    match = true;
                                    break;
                                }
                            }
                            if ( ! match ) continue ;
                        }
                        IList<CustomAttributeTypedArgument> constructorArgs = cattr.ConstructorArguments;
                        IList<CustomAttributeNamedArgument>  namedArgs  = cattr.NamedArguments;
                        // Slot 0 holds the attribute type, then each constructor argument in
                        // order, then each named argument as "Member=value". For example,
                        // [AssemblyTitle("X")] gives {"System.Reflection.AssemblyTitleAttribute",
                        // "X"}.
                        string[] s = new string[1+constructorArgs.Count+namedArgs.Count];
                        s[0]       = attributeName;
                        int idx    = 1;
                        foreach ( CustomAttributeTypedArgument c in constructorArgs )
                        {
                            // Non-string values are stored through ToString. String values are
                            // stored as they are, so a null argument leaves a null slot.
                            if ( c.ArgumentType != typeof(string) && c.Value != null ) s[idx] = c.Value.ToString();
                            else s[idx] = c.Value as string;
                            ++idx;
                        }
                        foreach ( CustomAttributeNamedArgument n in namedArgs )
                        {
                            string namedValue = n.MemberInfo.Name+"=";
                            if ( n.TypedValue.ArgumentType != typeof(string) && n.TypedValue.Value != null ) namedValue += n.TypedValue.Value.ToString();
                            else namedValue += n.TypedValue.Value as string;
                            s[idx] = namedValue; ++idx;
                        }
                        values.Add(s);
                    }
                }
            }
            return values ;
        }
    }
}
