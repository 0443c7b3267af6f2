/*
 * Creates a throwaway Subversion repository and working copy under a unique temporary folder,
 * talks to them with the svn client and deletes both on Dispose. Every command goes through Run,
 * which waits for the process and turns a nonzero exit into an exception carrying stderr.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace MMOTaskEditor.Tests
{
    /// <summary>A repository of its own, served by svnserve on 127.0.0.1 through scripts/svn-server.sh, and its working copy.</summary>
    sealed class SvnRepo : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "svntest-" + Guid.NewGuid().ToString("N"));
        public readonly string Workspace;
        public readonly string Url;

        public SvnRepo()
        {
            Workspace = Path.Combine(Root, "workspace");
            // Binding port 0 on loopback lets the system pick a free port. The port is released at
            // once and passed to the server script, whose printed URL becomes Url.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Url = Run("bash", Repo.Path("scripts/svn-server.sh") + " " + Workspace, "SVN_ROOT=" + Root + "/repo", "SVN_PORT=" + port).Trim();
        }

        /// <summary>Runs svn as the repository's user and returns what it prints.</summary>
        public string Svn(string args)
        {
            // With fixed credentials and --non-interactive, svn fails instead of prompting;
            // --no-auth-cache keeps the credentials out of stored authentication.
            return Run("svn", args + " --non-interactive --no-auth-cache --username editor --password editor123");
        }

        private static string Run(string file, string args, params string[] env)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            // LC_ALL=C.UTF-8 keeps svn output in UTF-8 so non-ASCII quest names come through
            // intact. Each env entry is split at its first '=', so SVN_ROOT=/t/a=b sets SVN_ROOT
            // to /t/a=b.
            psi.EnvironmentVariables["LC_ALL"] = "C.UTF-8";
            foreach (string e in env)
                psi.EnvironmentVariables[e.Split('=')[0]] = e.Substring(e.IndexOf('=') + 1);
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new Exception(file + " " + args + ": " + error);
                return output;
            }
        }

        public void Dispose()
        {
            // Stops any svnserve whose command line contains this Root, then removes the whole
            // folder.
            Process.Start("pkill", "-f \"svnserve.*" + Root + "\"").WaitForExit();
            Process.Start("rm", "-rf " + Root).WaitForExit();
        }
    }
}
