// Stand-in for the program's back-end server (RealtyService, SOAP at http://tempuri.org/).
// This file is its host: an HttpListener on 127.0.0.1 that hands each request to Mono's own ASP.NET
// (System.Web) through ApplicationHost and a small HttpWorkerRequest, so that RealtyService.asmx is served
// as a real .asmx web service (Debian's xsp4 does not start with Mono 6.8).
//
// Usage: mono RealtyStubServer.exe [--port N] [--data DIR] [--seed DIR]
//   --port  loopback port, 0 = pick a free one (default 8095)
//   --data  working store (default: realty-stub-data in the temp folder); when it holds no store yet,
//           the seed is copied into it first
//   --seed  seed store (default: ../../../seed beside the project, i.e. stubs/RealtyStubServer/seed)
// Prints "listening on <url of RealtyService.asmx>" once it answers. Stop it by its PID.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace RealtyStub
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8095;
            string exeDir = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            string site = Path.GetDirectoryName(exeDir);
            string seed = Path.GetFullPath(Path.Combine(exeDir, "..", "..", "..", "seed"));
            string data = Path.Combine(Path.GetTempPath(), "realty-stub-data");

            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--data": data = Path.GetFullPath(args[i + 1]); break;
                    case "--seed": seed = Path.GetFullPath(args[i + 1]); break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }
            if (port == 0)
            {
                // HttpListener cannot bind port 0: take a free port from the system first.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }

            // ASP.NET is hosted here in a separate application domain rooted at the folder above
            // the executable, and Run is called there through the returned proxy. Store therefore
            // lives in that domain, not in the one running Main.
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", site);
            host.Run("http://127.0.0.1:" + port + "/", data, seed);
            return 0;
        }
    }

    /// <summary>
    /// Runs inside the ASP.NET application domain: opens the store and serves requests.
    /// </summary>
    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Run(string prefix, string dataDir, string seedDir)
        {
            Store.Open(dataDir, seedDir);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("listening on " + prefix + "RealtyService.asmx");
            Console.Out.Flush();
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { Handle(ctx); });
            }
        }

        private static void Handle(HttpListenerContext ctx)
        {
            ListenerWorkerRequest wr = new ListenerWorkerRequest(ctx);
            try
            {
                HttpRuntime.ProcessRequest(wr);
                wr.Wait();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
            }
        }
    }

    /// <summary>
    /// One HttpListener request seen by ASP.NET. The response is buffered and sent in EndOfRequest,
    /// because HttpRuntime.ProcessRequest returns before the request has ended.
    /// </summary>
    internal class ListenerWorkerRequest : HttpWorkerRequest
    {
        private readonly HttpListenerContext _ctx;
        private readonly string _appPhys;
        private readonly MemoryStream _body = new MemoryStream();
        private readonly ManualResetEvent _done = new ManualResetEvent(false);

        public ListenerWorkerRequest(HttpListenerContext ctx)
        {
            _ctx = ctx;
            _appPhys = HttpRuntime.AppDomainAppPath;
        }

        public void Wait()
        {
            _done.WaitOne();
        }

        #region request

        public override string GetUriPath() { return _ctx.Request.Url.AbsolutePath; }
        public override string GetQueryString() { return _ctx.Request.Url.Query.TrimStart('?'); }
        public override string GetRawUrl() { return _ctx.Request.RawUrl; }
        public override string GetHttpVerbName() { return _ctx.Request.HttpMethod; }
        public override string GetHttpVersion() { return "HTTP/" + _ctx.Request.ProtocolVersion; }
        public override string GetRemoteAddress() { return _ctx.Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return _ctx.Request.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return _ctx.Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return _ctx.Request.LocalEndPoint.Port; }
        public override string GetServerName() { return _ctx.Request.Url.Host; }
        public override string GetAppPath() { return "/"; }
        public override string GetAppPathTranslated() { return _appPhys; }
        public override string GetFilePath() { return GetUriPath(); }
        public override string GetFilePathTranslated() { return MapPath(GetFilePath()); }
        /// <summary>
        /// Path info is always empty here, and the whole URL path is treated as the file path. A
        /// URL with extra segments after the .asmx name therefore maps to a file of that full path,
        /// not to the .asmx with path info.
        /// </summary>
        public override string GetPathInfo() { return ""; }
        public override string MapPath(string virtualPath) { return Path.Combine(_appPhys, virtualPath.TrimStart('/')); }

        public override string GetKnownRequestHeader(int index)
        {
            return _ctx.Request.Headers[GetKnownRequestHeaderName(index)];
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return _ctx.Request.Headers[name];
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            System.Collections.Generic.List<string[]> list = new System.Collections.Generic.List<string[]>();
            foreach (string key in _ctx.Request.Headers.AllKeys)
            {
                if (GetKnownRequestHeaderIndex(key) < 0)
                {
                    list.Add(new string[] { key, _ctx.Request.Headers[key] });
                }
            }
            return list.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return null; }
        public override bool IsEntireEntityBodyIsPreloaded() { return false; }

        public override int ReadEntityBody(byte[] buffer, int size)
        {
            return _ctx.Request.InputStream.Read(buffer, 0, size);
        }

        #endregion

        #region response

        public override void SendStatus(int statusCode, string statusDescription)
        {
            _ctx.Response.StatusCode = statusCode;
            _ctx.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        /// <summary>
        /// Content-Length and Transfer-Encoding sent by ASP.NET are dropped. EndOfRequest sets the
        /// length itself from the buffered body.
        /// </summary>
        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase)
                || string.Equals(name, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase))
            {
                _ctx.Response.ContentType = value;
                return;
            }
            try { _ctx.Response.AddHeader(name, value); } catch { }
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            _body.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream f = File.OpenRead(filename))
            {
                f.Position = offset;
                byte[] buffer = new byte[length];
                int read = f.Read(buffer, 0, buffer.Length);
                _body.Write(buffer, 0, read);
            }
        }

        /// <summary>
        /// ASP.NET expects this overload to send bytes from an open file handle. This stub throws
        /// NotSupportedException instead and supports only the file-name overload.
        /// </summary>
        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// ASP.NET calls this to send the output gathered so far. This stub sends nothing here, so
        /// nothing reaches the client before EndOfRequest, even on a final flush.
        /// </summary>
        public override void FlushResponse(bool finalFlush)
        {
        }

        public override void EndOfRequest()
        {
            try
            {
                _ctx.Response.ContentLength64 = _body.Length;
                _body.Position = 0;
                _body.CopyTo(_ctx.Response.OutputStream);
                _ctx.Response.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
            }
            finally
            {
                _done.Set();
            }
        }

        #endregion
    }
}
