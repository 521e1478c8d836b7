/*
 * Gathers the C1 assemblies a web site needs, finds their files, and copies them into a Bin
 * folder. LoadAspx, LoadLicx and LoadWebConfig fill the per-instance table with names keyed in
 * upper case. GetSources then sets each entry's path through the shared static AssemblyLocator and
 * repeats _resolvingReferences, which asks AssemblyByProxy for each assembly's references, until
 * no new name appears. SaveToBin finally copies every found file. Entries are shared with a static
 * table across instances, so a path or reference list found once is reused later. The calls must
 * run in that order, since SaveToBin copies only entries whose path GetSources has set.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Collections;

namespace SampleExplorer
{
    public partial class SampleExplorer
    {
        /// <summary>
        /// A class for collecting assemblies needed by the specified sample
        /// </summary>
        public class C1AssemblyList
        {
            /// <summary>
            /// Names are compared against this prefix without regard to case.
            /// </summary>
            public const string C1Start = "C1.";    // Assemblies to identify
            /// <summary>
            /// The global table keeps resolved assemblies for all samples, so paths and references
            /// are looked up once per name; keys are always upper case.
            /// </summary>
            private static Hashtable globalAssemblyList = new Hashtable();
            /// <summary>
            /// Keyed by upper-cased name, so the same assembly spelled in different case is listed
            /// once and keeps the first spelling seen.
            /// </summary>
            private Hashtable localAssemblyList = new Hashtable();

            public C1AssemblyList()
            {
            }

            public void LoadAspx(FileInfo[] fis)
            {
                foreach (FileInfo fi in fis)
                {
                    StreamReader sr = fi.OpenText();
                    bool eof = false;
                    while (!eof && !sr.EndOfStream)
                    {
                        string line = sr.ReadLine();
                        if (line != null)
                            line = line.Trim();
                        // Blank lines are skipped without ending the scan.
                        if (line.Length > 0)
                        {
                            // Only the directive header is read: the first tag that is not "<%@"
                            // ends the scan.
                            if (line[0] == '<' && !line.StartsWith("<%@"))
                            {
                                eof = true;
                            }
                            else
                            {
                                // Only the first Assembly= on a line is used; matching ignores
                                // case, so assembly= is found too.
                                int idx = line.IndexOf("Assembly=", 0, System.StringComparison.OrdinalIgnoreCase);
                                if (idx >= 0)
                                {
                                    line = line.Substring(idx);
                                    // Splitting on '=', quotes, blanks and commas leaves
                                    // "Assembly" at entry[0] and the bare assembly name at
                                    // entry[1].
                                    string[] entry = line.Split("=\" \t\r\n,".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
                                    // Example: Assembly="C1.Web.Grid, Version=2.0" splits into
                                    // Assembly, C1.Web.Grid, Version, 2.0, so entry[1] is
                                    // C1.Web.Grid.
                                    if (entry.Length > 1)
                                    {
                                        if (entry[1].StartsWith(C1Start, System.StringComparison.OrdinalIgnoreCase))
                                        {
                                            string key = entry[1].ToUpper();
                                            // A name met again in another page or line is skipped.
                                            if (!localAssemblyList.ContainsKey(key))
                                                localAssemblyList.Add(key, new c1AssemblyInfo(entry[1]));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    sr.Close();
                }
            }
            public void LoadLicx(string licxPath)
            {
                if (File.Exists(licxPath))
                {
                    StreamReader sr = File.OpenText(licxPath);
                    if (sr != null)
                    {
                        while (!sr.EndOfStream)
                        {
                            string line = sr.ReadLine();
                            // The prefix check applies to the start of the line, that is, to the
                            // type name, not the assembly name.
                            if ((line != null) && (line.Length > 0) && line.StartsWith(C1Start, System.StringComparison.OrdinalIgnoreCase))
                            {
                                // A licx line reads "type, assembly, ..."; entry[1] is the
                                // assembly name.
                                string[] entry = line.Split(", ".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
                                // Example: C1.Win.Grid.Grid, C1.Win.Grid splits into
                                // C1.Win.Grid.Grid and C1.Win.Grid; a line with no comma or space
                                // gives one entry and is ignored.
                                if (entry.Length > 1)
                                {
                                    string key = entry[1].ToUpper();
                                    if (!localAssemblyList.ContainsKey(key))
                                        localAssemblyList.Add(key, new c1AssemblyInfo(entry[1]));
                                }
                            }
                        }
                        sr.Close();
                    }
                }
            }
            /// <summary>
            /// Returns null for a null file name, when the file has no appSettings element or more
            /// than one, or when no matching value is set.
            /// </summary>
            private string[] GetSampleExplorerAssemblies(string fname)
            {
                string[] asmNames = null;

                if (fname != null)
                {
                    XmlDocument xmldoc = new XmlDocument();
                    // With no resolver, no external DTD or entity is fetched while loading.
                    xmldoc.XmlResolver = null;
                    xmldoc.Load(fname);
                    XmlNodeList xnodeLst = xmldoc.GetElementsByTagName("appSettings");
                    if (xnodeLst.Count == 1 && xnodeLst[0].HasChildNodes)
                    {
                        xnodeLst = xnodeLst[0].ChildNodes;
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        foreach (XmlNode node in xnodeLst)
                        {
                            // Several keys beginning with "SampleExplorerAssemblies" may be given;
                            // their values are joined with ';' and empty pieces are dropped.
                            if (node.Name == "add" && node.Attributes.Count == 2)
                            {
                                // The add element must carry exactly two attributes, and the key
                                // prefix check is case-sensitive.
                                XmlAttribute attr = node.Attributes["key"];
                                if (attr != null && attr.Value.StartsWith("SampleExplorerAssemblies"))
                                {
                                    attr = node.Attributes["value"];
                                    if (attr != null)
                                    {
                                        string str = attr.Value;
                                        if (str != null && str.Length > 0)
                                        {
                                            if (sb.Length > 0)
                                                sb.Append(";");
                                            sb.Append(str);
                                        }
                                    }
                                }
                            }
                        }
                        // Example: values C1.A;C1.B and C1.C give C1.A;C1.B;C1.C, which splits
                        // into three names; a value such as C1.A;; adds no empty name.
                        if (sb.Length > 0)
                            asmNames = sb.ToString().Split(";".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
                    }
                }

                return asmNames;
            }
            public void LoadWebConfig(string webconfigPath)
            {
                if (File.Exists(webconfigPath))
                {
                    string[] asms = null;
                    // Any exception while reading or parsing the file, such as malformed XML, is
                    // treated as if no names were listed.
                    try
                    {
                        asms = GetSampleExplorerAssemblies(webconfigPath);

                    }
                    catch
                    {
                        asms = null;
                    }
                    if (asms != null && asms.Length > 0)
                    {
                        foreach (string name in asms)
                        {
                            // Names from web.config are taken without the "C1." check.
                            string key = name.ToUpper();
                            if (!localAssemblyList.ContainsKey(key))
                                localAssemblyList.Add(key, new c1AssemblyInfo(name));
                        }
                    }
                }
            }

            /// <summary>
            /// Counts the names gathered so far, including references added by GetSources.
            /// </summary>
            public int Count { get { return localAssemblyList.Count; } }

            /// <summary>
            /// Returns true when a new assembly was added. New entries are not visited in the same
            /// pass, so GetSources loops until a pass adds none.
            /// </summary>
            private bool _resolvingReferences(AssemblyByProxy asmByProxy, string vsRev)
            {
                bool loadedAsm = false;
                // The values are copied because the loop adds to the table.
                object[] objlst = new object[localAssemblyList.Values.Count];
                localAssemblyList.Values.CopyTo(objlst, 0);

                foreach (object value in objlst)
                {
                    c1AssemblyInfo c1asm = value as c1AssemblyInfo;
                    if (c1asm == null)
                        continue;
                    if (c1asm.References == null)
                    {
                        // The reference names come back as one ';'-separated string; the call is
                        // made even when Path is empty or null, and whatever is returned is split
                        // as is.
                        string refAsms = asmByProxy.GetAssemblyReferenceNames(c1asm.Path, C1Start, false);
                        if ((refAsms != null) && (refAsms.Length > 0))
                        {
                            string[] refAsmlist = refAsms.Split(';');
                            string[] referenceNames = new string[refAsmlist.Length];

                            // References stays null until an assembly is examined; an empty array
                            // marks one with no references, so it is never asked again.
                            c1asm.References = referenceNames;
                            for (int i = 0; i < refAsmlist.Length; i++)
                            {
                                // Names are stored upper-cased so they match the table keys; the
                                // original spelling is kept only on a newly created entry.
                                string name = refAsmlist[i].ToUpper();
                                referenceNames[i] = name;
                                if (!localAssemblyList.ContainsKey(name))
                                {
                                    // A new entry is visited in the next pass.
                                    loadedAsm = true;
                                    // A name already in the global table reuses that shared entry,
                                    // whose path needs no fresh lookup.
                                    if (globalAssemblyList.ContainsKey(name))
                                        localAssemblyList[name] = globalAssemblyList[name];
                                    else
                                    {
                                        c1AssemblyInfo c1info = new C1AssemblyList.c1AssemblyInfo(refAsmlist[i]);
                                        // The path is found once here; an empty or null result
                                        // means no folder held the file, and the entry is still
                                        // listed.
                                        c1info.Path = GetAssemblyPath(c1info.Name, vsRev);
                                        localAssemblyList.Add(name, c1info);
                                        globalAssemblyList.Add(name, c1info);
                                    }
                                }
                            }
                        }
                        // Reached when no references were reported, so the entry is still marked
                        // as examined.
                        if (c1asm.References == null)
                            c1asm.References = new string[0];
                    }
                    else
                    {
                        if (c1asm.References.Length > 0)
                        {
                            foreach (string name in c1asm.References)
                            {
                                // Every name stored in References was in the global table when
                                // recorded, since GetSources puts all local entries there and new
                                // names are added to both tables, so the global lookup below finds
                                // an entry.
                                if (!localAssemblyList.ContainsKey(name))
                                {
                                    // An entry taken from the global table was resolved before, so
                                    // its references are too; they are added in the next pass.
                                    localAssemblyList.Add(name, globalAssemblyList[name]);
                                    loadedAsm = true;
                                }
                            }
                        }
                    }
                }
                // Example: C1.A references C1.B, which references C1.C; pass one adds C1.B, pass
                // two adds C1.C, and pass three adds nothing and returns false.
                return loadedAsm;
            }
            public void GetSources(string vsRev)
            {
                // Keys are copied first because assigning through the indexer while enumerating
                // the table would invalidate the enumerator.
                object[] objlst = new object[localAssemblyList.Keys.Count];
                localAssemblyList.Keys.CopyTo(objlst, 0);

                foreach (object key in objlst)
                {
                    c1AssemblyInfo c1asm = localAssemblyList[key] as c1AssemblyInfo;
                    if (c1asm != null)
                    {
                        // A cached instance replaces the local one so its earlier path and
                        // references are reused.
                        if (globalAssemblyList.ContainsKey(key))
                            localAssemblyList[key] = globalAssemblyList[key];
                        else
                        {
                            // Only names never seen by any instance are looked up; the entry then
                            // goes into the global table so later lists reuse it.
                            c1asm.Path = GetAssemblyPath(c1asm.Name, vsRev);
                            globalAssemblyList.Add(key, c1asm);

                        }
                    }
                }

                using (AssemblyByProxy asmByProxy = new AssemblyByProxy())
                {
                    // Each pass that returns true adds at least one name, and a name is added at
                    // most once, so the loop ends once no new name turns up.
                    while (_resolvingReferences(asmByProxy, vsRev))
                    {
                        // do nothing
                    }
                }
            }

            private System.Version _getVersionInfo(string fn)
            {
                // A missing file counts as version 0.0.0.0.
                System.Version v = null;
                if (File.Exists(fn))
                {
                    System.Diagnostics.FileVersionInfo fv = System.Diagnostics.FileVersionInfo.GetVersionInfo(fn);
                    v = new System.Version(fv.FileMajorPart, fv.FileMinorPart, fv.FileBuildPart, fv.FilePrivatePart);
                }
                else
                    v = new System.Version(0, 0, 0, 0);
                return v;
            }
            private void doAssemblyFileCopy(string source, string dest)
            {
                if (File.Exists(source))
                {
                    bool higherVersion = true;
                    if (File.Exists(dest))
                    {
                        System.Version srcversion = _getVersionInfo(source);
                        System.Version destversion = _getVersionInfo(dest);
                        // Copies when the target is missing, the source version is higher, or
                        // versions are equal and the source was written later.
                        higherVersion = srcversion > destversion ||
                                        (srcversion == destversion && File.GetLastWriteTime(source) > File.GetLastWriteTime(dest));
                    }
                    if (higherVersion)
                        File.Copy(source, dest, true);
                }
            }
            public void SaveToBin(string binPath)
            {
                // With no names, not even the Bin folder is created.
                if (localAssemblyList.Count > 0)
                {
                    if (!Directory.Exists(binPath))
                        Directory.CreateDirectory(binPath);
                    System.Collections.IEnumerator ie = localAssemblyList.Keys.GetEnumerator();
                    while (ie.MoveNext())
                    {
                        object key = ie.Current;
                        c1AssemblyInfo c1asm = localAssemblyList[key] as c1AssemblyInfo;
                        if (c1asm != null)
                        {
                            // A null path means GetSources has not resolved the entry, so it is
                            // skipped like an empty one.
                            string path = c1asm.Path;
                            if ((path != null) && (path.Length > 0))
                            {
                                // The substring keeps the leading backslash. Example:
                                // "D:\lib\C1.X.dll" becomes binPath + "\C1.X.dll". An empty path
                                // means nothing was found.
                                doAssemblyFileCopy(path, binPath + path.Substring(path.LastIndexOf("\\")));
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Every lookup goes through the one static locator, so the registry folders are read
            /// once for all instances.
            /// </summary>
            private string GetAssemblyPath(string asmName, string vsRev)
            {
                return asmLocator.GetAssemblyPath(asmName, vsRev);
            }

            /// <summary>
            /// Built once for the class, so its registry folder lists are read at first use and
            /// kept for the life of the process.
            /// </summary>
            static AssemblyLocator asmLocator = new AssemblyLocator("C1.*.dll");

            /// <summary>
            /// A class for containing information about C1 Assemblies
            /// </summary>
            public class c1AssemblyInfo
            {
                private string _asmName = null;
                /// <summary>
                /// Stays null until resolved; the locator gives an empty string when no file was
                /// found.
                /// </summary>
                private string _asmPath = null;
                /// <summary>
                /// Holds upper-cased names, matching the table keys.
                /// </summary>
                private string [] _references = null;

                public c1AssemblyInfo(string asmName)
                {
                    _asmName = asmName;
                }
                public string Name
                {
                    get { return _asmName; }
                    set { _asmName = value; }
                }
                public string Path
                {
                    get { return _asmPath; }
                    set { _asmPath = value; }
                }
                public string[] References
                {
                    get { return _references; }
                    set { _references = value; }
                }
            }
        }
    }
}
