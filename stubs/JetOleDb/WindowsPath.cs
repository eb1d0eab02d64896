// Part of the stand-ins for Jet (JetExcel.cs), for Office and for Crystal (stubs/Office and stubs/CrystalDecisions,
// which compile this same file): the program names the files it hands them with Windows paths, such as
// Application.StartupPath + "\bc\file_mau.xls" for the folder shipped as BC\. Windows takes backslashes as
// separators and names in any letter case; here a backslash is this system's separator, and a folder or file named
// in another case is the one that exists.
using System;
using System.IO;

namespace JetOleDb
{
    internal static class WindowsPath
    {
        /// <summary>The file or folder that a Windows path names here; a path naming nothing stays as written (with this system's separators).</summary>
        internal static string Resolve(string path)
        {
            if (string.IsNullOrEmpty(path)) return path;
            string p = path.Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(p) || Directory.Exists(p)) return p;
            string root = Path.GetPathRoot(p) ?? "";
            string cur = root;
            foreach (string part in p.Substring(root.Length).Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries))
            {
                string next = Path.Combine(cur, part);
                if (!File.Exists(next) && !Directory.Exists(next))
                {
                    string folder = cur == "" ? "." : cur;
                    if (!Directory.Exists(folder)) return p;
                    string found = null;
                    foreach (string e in Directory.GetFileSystemEntries(folder))
                        if (string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase)) { found = Path.GetFileName(e); break; }
                    if (found == null) return p;
                    next = Path.Combine(cur, found);
                }
                cur = next;
            }
            return cur;
        }
    }
}
