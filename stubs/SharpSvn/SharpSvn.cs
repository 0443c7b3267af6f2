// Stands in for the SharpSvn library, whose mixed-mode Windows assembly cannot load on Mono/Linux.
// Only the members the editor uses; each call runs Debian's `svn` command-line client.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using SharpSvn.Security;

namespace SharpSvn
{
    public enum SvnDepth { Infinity }

    // Values are svn's own error numbers (svn: E170001 ...); other numbers pass through unnamed.
    public enum SvnErrorCode { None = 0, SVN_ERR_RA_NOT_AUTHORIZED = 170001 }

    public class SvnException : Exception
    {
        public SvnException(string message, SvnErrorCode code) : base(message) { SvnErrorCode = code; }
        public SvnErrorCode SvnErrorCode { get; private set; }
    }

    public class SvnAddArgs { public SvnDepth Depth { get; set; } public bool Force { get; set; } }
    public class SvnCommitArgs { public string LogMessage { get; set; } }
    public class SvnDeleteArgs { public string LogMessage { get; set; } }

    public class SvnClient
    {
        public SvnAuthentication Authentication { get; } = new SvnAuthentication();

        public bool Add(string path, SvnAddArgs args) { return Run("add", path, "--depth", args.Depth.ToString().ToLowerInvariant(), args.Force ? "--force" : null); }
        public bool SetProperty(string path, string name, string value) { return Run("propset", path, name, value); }
        public bool Commit(string path) { return Commit(path, new SvnCommitArgs()); }
        public bool Commit(string path, SvnCommitArgs args) { return Run("commit", path, "-m", args.LogMessage ?? ""); }
        public bool Lock(string path, string comment) { return Run("lock", path, "-m", comment ?? ""); }
        public bool Unlock(string path) { return Run("unlock", path); }
        public bool Update(string path) { return Run("update", path); }
        public bool CleanUp(string path) { return Run("cleanup", path); }
        public bool Revert(string path) { return Run("revert", path); }
        // A working-copy delete; the log message belongs to the commit that follows.
        public bool Delete(string path, SvnDeleteArgs args) { return Run("delete", path); }

        bool Run(string command, string path, params string[] options)
        {
            var login = new SvnUserNamePasswordEventArgs();
            // Here the handlers are asked before every command, whereas SharpSvn asks them only
            // when the server requests credentials.
            Authentication.Ask(this, login);
            var args = new List<string> { command, "--non-interactive", "--no-auth-cache" };
            args.AddRange(options.Where(o => o != null));
            if (login.UserName != null) args.AddRange(new[] { "--username", login.UserName });
            if (login.Password != null) args.AddRange(new[] { "--password", login.Password });
            args.Add(path.Replace('\\', '/'));
            // Mono splits Arguments by shell rules: inside double quotes only \ and " need escaping.
            var psi = new ProcessStartInfo("svn", string.Join(" ", args.Select(a => "\"" + a.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"")))
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            psi.EnvironmentVariables["LC_ALL"] = "C.UTF-8";
            using (var p = Process.Start(psi))
            {
                p.StandardOutput.ReadToEndAsync();
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode == 0) return true;
                var codes = Regex.Matches(err, @"svn: E(\d+)");
                throw new SvnException(err.Trim(), codes.Count == 0 ? SvnErrorCode.None : (SvnErrorCode)int.Parse(codes[codes.Count - 1].Groups[1].Value));
            }
        }
    }
}

namespace SharpSvn.Security
{
    public class SvnUserNamePasswordEventArgs : EventArgs
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public class SvnAuthentication
    {
        public event EventHandler<SvnUserNamePasswordEventArgs> UserNamePasswordHandlers;
        public void Clear() { UserNamePasswordHandlers = null; }
        internal void Ask(object sender, SvnUserNamePasswordEventArgs e) { UserNamePasswordHandlers?.Invoke(sender, e); }
    }
}
