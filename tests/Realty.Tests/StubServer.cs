/*
 * Runs the back-end replacement as a child process for tests and gives them its URL. On first use
 * it builds the stub project if its exe is missing, then starts it under mono and reads the URL
 * from the "listening on " line of its standard output. A background reader thread fills a local
 * variable that the constructor polls. Once the URL is known, the server's WSDL is requested until
 * it answers 200, so tests never call a server that is not yet serving. Dispose kills the process
 * and removes the working store, and the constructor calls it itself on any start-up failure.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;

namespace Realty.Tests
{
    /// <summary>
    /// Test fixture: the back-end replacement (stubs/RealtyStubServer) started on a free loopback port with a fresh
    /// copy of the seed store, stopped by its PID on Dispose. Builds the replacement first when its exe is missing.
    /// Usable directly or as an xunit class/collection fixture: <c>new StubServer()</c>, <c>.Url</c>, <c>.Dispose()</c>.
    /// </summary>
    public sealed class StubServer : IDisposable
    {
        /// <summary>
        /// Static, so fixtures built in parallel in one test process serialize the build; a later
        /// fixture finds the exe and skips building.
        /// </summary>
        private static readonly object BuildLock = new object();
        private readonly Process _process;

        /// <summary>The service URL, e.g. http://127.0.0.1:PORT/RealtyService.asmx.</summary>
        public string Url { get; private set; }

        /// <summary>The server's working store (a fresh copy of the seed; deleted on Dispose).</summary>
        public string DataDir { get; private set; }

        public StubServer()
        {
            string project = Path.Combine(RepoRoot(), "stubs", "RealtyStubServer");
            string exe = Path.Combine(project, "bin", "site", "bin", "RealtyStubServer.exe");
            lock (BuildLock)
            {
                if (!File.Exists(exe))
                {
                    Run("dotnet", "build \"" + Path.Combine(project, "RealtyStubServer.csproj") + "\" -nologo -v q");
                }
            }
            // Each instance gets its own store folder, so servers started by different fixtures
            // never share data.
            DataDir = Path.Combine(Path.GetTempPath(), "realty-stub-" + Guid.NewGuid().ToString("N"));

            // Port 0 lets the server pick a free port, which is why the URL has to be read back
            // from its output.
            ProcessStartInfo start = new ProcessStartInfo("mono",
                "\"" + exe + "\" --port 0 --data \"" + DataDir + "\" --seed \"" + Path.Combine(project, "seed") + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            _process = Process.Start(start);
            // An empty handler plus BeginErrorReadLine keeps draining the redirected stderr pipe,
            // so a full buffer cannot stall the child.
            _process.ErrorDataReceived += delegate { };
            _process.BeginErrorReadLine();

            string url = null;
            Thread reader = new Thread(delegate ()
            {
                string line;
                while ((line = _process.StandardOutput.ReadLine()) != null)
                {
                    if (url == null && line.StartsWith("listening on "))
                    {
                        url = line.Substring("listening on ".Length).Trim();
                    }
                }
            });
            // Background, so this thread cannot keep the test host alive while the child's stdout
            // is still open.
            reader.IsBackground = true;
            reader.Start();

            // A single 60-second deadline covers both waiting for the URL and WaitUntilAnswers.
            DateTime deadline = DateTime.Now.AddSeconds(60);
            while (url == null)
            {
                if (_process.HasExited || DateTime.Now > deadline)
                {
                    // A throwing constructor returns no instance the caller could dispose, so the
                    // process and store are cleaned up here first.
                    Dispose();
                    throw new InvalidOperationException("The stub server did not start.");
                }
                Thread.Sleep(100);
            }
            Url = url;
            WaitUntilAnswers(deadline);
        }

        /// <summary>
        /// Connection errors are retried every 200 ms until the shared deadline passes; the last
        /// WebException is then rethrown after cleanup.
        /// </summary>
        private void WaitUntilAnswers(DateTime deadline)
        {
            while (true)
            {
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url + "?WSDL");
                    // No proxy, so the loopback request goes straight to the child process.
                    request.Proxy = null;
                    request.Timeout = 30000;
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            return;
                        }
                    }
                }
                catch (WebException)
                {
                    if (DateTime.Now > deadline)
                    {
                        Dispose();
                        throw;
                    }
                    Thread.Sleep(200);
                }
            }
        }

        /// <summary>
        /// Walks up from the test output folder to the first ancestor that holds the stub project
        /// file, failing once past the filesystem root.
        /// </summary>
        private static string RepoRoot()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "stubs", "RealtyStubServer", "RealtyStubServer.csproj")))
            {
                dir = dir.Parent;
            }
            if (dir == null)
            {
                throw new DirectoryNotFoundException("stubs/RealtyStubServer not found above " + AppDomain.CurrentDomain.BaseDirectory);
            }
            return dir.FullName;
        }

        /// <summary>
        /// Runs a command synchronously with its output left on the console; a nonzero exit code
        /// throws, with the command line in the message.
        /// </summary>
        private static void Run(string file, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(file, arguments);
            start.UseShellExecute = false;
            using (Process p = Process.Start(start))
            {
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    throw new InvalidOperationException(file + " " + arguments + " failed with exit code " + p.ExitCode);
                }
            }
        }

        /// <summary>
        /// Errors from killing an already exited process and from deleting the store are swallowed,
        /// so cleanup after a failed start does not hide the original exception.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (!_process.HasExited)
                {
                    _process.Kill();
                    _process.WaitForExit(10000);
                }
            }
            catch (InvalidOperationException)
            {
            }
            _process.Dispose();
            try
            {
                if (Directory.Exists(DataDir))
                {
                    Directory.Delete(DataDir, true);
                }
            }
            catch (IOException)
            {
            }
        }
    }
}
