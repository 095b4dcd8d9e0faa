using System;
using System.IO;
using System.Reflection;
using RealtyManagers;
using velvoVik;

namespace Realty.Tests
{
    /// <summary>
    /// Base of the tests that drive RealtyManager against the stub server: a fresh data folder per test (deleted on
    /// Dispose), the service URL, the RealtyManager singleton reset before and after, and LoadForm's start-up steps.
    /// </summary>
    public abstract class ManagerSession : IDisposable
    {
        protected readonly StubServer _server;
        protected readonly string _dataDir;

        protected ManagerSession(StubServer server, string dataDirPrefix)
        {
            _server = server;
            _dataDir = Path.Combine(Path.GetTempPath(), dataDirPrefix + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("REALTY_DATA_DIR", _dataDir);
            Environment.SetEnvironmentVariable("REALTY_SERVICE_URL", server.Url);
            Environment.SetEnvironmentVariable("systemroot", @"C:\Windows");
            ResetManager();
        }

        public virtual void Dispose()
        {
            ResetManager();
            try { Directory.Delete(_dataDir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        protected static void ResetManager()
        {
            typeof(RealtyManager).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        protected static DorlarenProcessDataSupportClass Support()
        {
            return new DorlarenProcessDataSupportClass();
        }

        /// <summary>
        /// A new RealtyManager through LoadForm's steps up to the computer settings (and the saved user when withUser),
        /// answering Yes to the structure question.
        /// </summary>
        protected static RealtyManager Start(bool withUser)
        {
            ResetManager();
            RealtyManager m = RealtyManager.Instance;
            m.ComputerSetLocalParameter();
            m.ApplicationSetConfig();
            if (!m.DBCreateConnectionAndCheck())
                m.DBGetUpdate(Support(), true);
            m.ComputerGetInfo(Support());
            m.ComputerSetLocalPropertiesAndCurs();
            if (withUser)
                m.UserSetLocalProperties();
            return m;
        }
    }
}
