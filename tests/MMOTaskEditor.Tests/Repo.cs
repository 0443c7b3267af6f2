/*
 * Locates the project checkout by climbing up from the test assembly's folder, and copies
 * directory trees.
 */
using System.IO;

namespace MMOTaskEditor.Tests
{
    /// <summary>Finds files of the checkout from the test's output folder.</summary>
    static class Repo
    {
        public static string Path(string relative)
        {
            // CodeBase gives the assembly's location as a URI and LocalPath turns it into a file
            // path. The loop then climbs one parent at a time until a folder holds
            // MMOTaskEditor.csproj.
            string dir = System.IO.Path.GetDirectoryName(new System.Uri(typeof(Repo).Assembly.CodeBase).LocalPath);
            while (!File.Exists(System.IO.Path.Combine(dir, "MMOTaskEditor.csproj")))
                dir = Directory.GetParent(dir).FullName;
            return System.IO.Path.Combine(dir, relative);
        }

        public static void CopyDir(string from, string to)
        {
            // Folders are made first so each File.Copy has its target folder. Paths are mapped by
            // replacing from with to: with from /a/src and to /b, /a/src/x.xml becomes /b/x.xml.
            // Existing files are overwritten.
            foreach (string d in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(d.Replace(from, to));
            foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                File.Copy(f, f.Replace(from, to), true);
        }
    }
}
