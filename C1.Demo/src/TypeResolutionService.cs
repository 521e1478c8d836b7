using System;
using System.ComponentModel.Design;
using System.Reflection;

namespace C1.Demo {
	/// <summary>
	/// Resolves type and assembly names for the designer loader against the assemblies loaded in
	/// the program, loading an assembly by name when it is not loaded yet.
	/// </summary>
	public class TypeResolutionService : ITypeResolutionService {
		public Assembly GetAssembly(AssemblyName name) {
			return GetAssembly(name, false);
		}

		public Assembly GetAssembly(AssemblyName name, bool throwOnError) {
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies()) {
				if (AssemblyName.ReferenceMatchesDefinition(name, a.GetName()))
					return a;
			}
			try {
				return Assembly.Load(name);
			} catch {
				if (throwOnError) throw;
				return null;
			}
		}

		public string GetPathOfAssembly(AssemblyName name) {
			Assembly a = GetAssembly(name, false);
			return a == null ? null : a.Location;
		}

		public Type GetType(string name) {
			return GetType(name, false, false);
		}

		public Type GetType(string name, bool throwOnError) {
			return GetType(name, throwOnError, false);
		}

		/// <summary>
		/// An assembly-qualified name is resolved as it is; a plain name is looked up in every
		/// loaded assembly.
		/// </summary>
		public Type GetType(string name, bool throwOnError, bool ignoreCase) {
			Type t = Type.GetType(name, false, ignoreCase);
			if (t == null) {
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies()) {
					t = a.GetType(name, false, ignoreCase);
					if (t != null) break;
				}
			}
			if (t == null && throwOnError)
				throw new TypeLoadException("Type not found: " + name);
			return t;
		}

		public void ReferenceAssembly(AssemblyName name) {
			GetAssembly(name, false);
		}
	}
}
