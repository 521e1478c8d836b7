/*
 * Finds the file path of a named assembly by probing folders listed under three registry keys in
 * HKEY_LOCAL_MACHINE. Construction reads each key's subkeys into a folder list through
 * _getKeyDirs. GetAssemblyPath then probes the lists that apply to the requested revision with
 * _getPaths, which gathers every existing name.dll together with its file version and write time
 * into a table. It picks the best entry with Asmdata.IsGreater. The three lists are the only state
 * shared between calls, and only the constructors or the FileFilter setter refresh them.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Collections;


namespace SampleExplorer
{
    public partial class SampleExplorer
    {
        public partial class AssemblyLocator
        {
            /// <summary>
            /// Folder lists, each entry ending in a separator; a list is null when its key could
            /// not be opened.
            /// </summary>
            private string[] vs70 = null;
            private string[] vs71 = null;
            private string[] vs80 = null;
            private string _fileFilter = null;

            public AssemblyLocator()
            {
                _init();
            }
            public AssemblyLocator(string fileFilter)
            {
                _fileFilter = fileFilter;
                _init();
            }
            private void _init()
            {
                RegistryKey hklm = null;

                // Each folder list is read only while it is null; a missing registry key leaves it
                // null, and that set is then skipped.
                if (vs70 == null)
                {
                    // A key that opens but has no subkeys gives an empty array, not null, so that
                    // set is still searched but yields nothing.
                    hklm = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\.NETFramework\\AssemblyFolders");
                    if (hklm != null)
                    {
                        vs70 = _getKeyDirs(hklm);
                        hklm.Close();
                        hklm = null;
                    }
                }
                if (vs71 == null)
                {
                    hklm = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\VisualStudio\\7.1\\AssemblyFolders");
                    if (hklm != null)
                    {
                        vs71 = _getKeyDirs(hklm);
                        hklm.Close();
                        hklm = null;
                    }
                }
                if (vs80 == null)
                {
                    hklm = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\.NETFramework\\v2.0.50727\\AssemblyFoldersEx");
                    if (hklm != null)
                    {
                        vs80 = _getKeyDirs(hklm);
                        hklm.Close();
                        hklm = null;
                    }
                }
            }
            // Each subkey's default value names a folder; it is given a trailing separator for _getPaths.
            private string[] _getKeyDirs(RegistryKey key)
            {
                ArrayList dirs = new ArrayList();
                foreach (string name in key.GetSubKeyNames())
                {
                    using (RegistryKey sub = key.OpenSubKey(name))
                    {
                        // A subkey that cannot be opened, or whose default value is missing, not a
                        // string or empty, adds no folder.
                        string dir = sub == null ? null : sub.GetValue("") as string;
                        if (dir != null && dir.Length > 0)
                            dirs.Add(dir.EndsWith("\\") || dir.EndsWith("/") ? dir : dir + "\\");
                    }
                }
                // Example: default values C:\Lib and D:\Bin\ give C:\Lib\ and D:\Bin\.
                return (string[])dirs.ToArray(typeof(string));
            }
            public string FileFilter
            {
                get { return _fileFilter; }
                // Changing the filter reads all folder lists again.
                set { vs70 = vs71 = vs80 = null; _fileFilter = value; _init(); }
            }
            /// <summary>
            /// Each folder is joined straight to the name, so it must end with a separator. The
            /// first hit for an upper-cased path is kept.
            /// </summary>
            private void _getPaths(string asmName, string[] dirList, Hashtable pathTable)
            {
                if (asmName == null || dirList == null || dirList.Length == 0 || pathTable == null)
                    return;
                foreach (string path in dirList)
                {
                    // Example: folder C:\Lib\ and name C1.Win give C:\Lib\C1.Win.dll.
                    string fullpath = path + asmName + ".dll";
                    if (File.Exists(fullpath))
                    {
                        System.Diagnostics.FileVersionInfo fversion = System.Diagnostics.FileVersionInfo.GetVersionInfo(fullpath);
                        System.Version v = null;
                        if (fversion == null)
                            v = new System.Version(0, 0, 0, 0);
                        else
                            v = new System.Version(fversion.FileMajorPart, fversion.FileMinorPart, fversion.FileBuildPart, fversion.FilePrivatePart);

                        // Upper-casing makes the key ignore case, so the same file reached through
                        // two sets, or through folder entries cased differently, counts once.
                        string asmInitPath = fullpath.ToUpper();
                        if (!pathTable.ContainsKey(asmInitPath))
                            pathTable.Add(asmInitPath, new Asmdata(fullpath, v, File.GetLastWriteTime(fullpath)));
                    }
                }
            }
            public string GetAssemblyPath(string asmName, string vsRev)
            {
                if (asmName == null || asmName.Length == 0)
                    return null;

                // An unrecognized vsRev searches no set and so also returns this empty string.
                string outStr = "";
                Hashtable pathTable = new Hashtable();
                // 8.0 and 9.0 search all three folder sets, 7.1 searches the 7.1 and 7.0 sets, and
                // 7.0 only its own.
                if (((vsRev == "80") || (vsRev == "90")) && vs80 != null)
                    _getPaths(asmName, vs80, pathTable);
                if (((vsRev == "71") || (vsRev == "80") || (vsRev == "90")) && vs71 != null)
                    _getPaths(asmName, vs71, pathTable);
                if (((vsRev == "70") || (vsRev == "71") || (vsRev == "80") || (vsRev == "90")) 
                    && vs70 != null)
                    _getPaths(asmName, vs70, pathTable);
                // The highest file version wins, with a later write time breaking ties. No match
                // returns an empty string; an empty name returns null.
                if (pathTable.Count > 0)
                {
                    Asmdata best = null;
                    // With equal version and write time, the entry seen first stays, so the choice
                    // then follows the Hashtable's enumeration order, not the search order.
                    System.Collections.IEnumerator ie = pathTable.Values.GetEnumerator();
                    while (ie.MoveNext())
                    {
                        Asmdata candidate = (Asmdata)ie.Current;
                        if ((best == null) || candidate.IsGreater(best))
                            best = candidate;
                    }
                    if (best != null)
                        outStr = best.Path;
                }

                return outStr;
            }

            /// <summary>
            /// Holds one probed file's path, file version and write time for ranking.
            /// </summary>
            private class Asmdata
            {
                private string _path = null;
                private System.Version _version = null;
                private DateTime _ftime = DateTime.MinValue;

                public Asmdata(string path, System.Version v, DateTime ftime)
                {
                    _path = path;
                    _version = v;
                    _ftime = ftime;
                }

                public bool IsGreater(Asmdata other)
                {
                    return Version > other.Version ||
                           (Version == other.Version && _ftime > other._ftime);
                }

                public string Path { get { return _path; } }
                public System.Version Version { get { return _version; } }
                public DateTime FileTime { get { return _ftime; } }
            }
        }
    }
}
