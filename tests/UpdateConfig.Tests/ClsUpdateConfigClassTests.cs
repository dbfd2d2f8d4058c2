/*
 * Exercises clsUpdateConfigClass against a service config in the test output folder, which the
 * constructor overwrites from the stubs copy before every test, and checks results by reading the
 * XML back through the Attribute and AppSetting helpers. Because every test writes the same files
 * and one changes the working directory, test parallelization is switched off. Calls that resolve
 * files from the program's base directory run inside InProgramFolder, a throwaway AppDomain, and
 * hand their bool result back through domain data. Read-back tests use a second instance so the
 * values must come from the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using UpdateConfig;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UpdateConfig.Tests
{
    public class ClsUpdateConfigClassTests
    {
        private const string ConfigName = "FENROTOR ProcessSelfStartService.exe.config";
        private static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string ConfigPath = Path.Combine(BaseDir, ConfigName);
        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets its own object.
        /// </summary>
        private readonly clsUpdateConfigClass config = new clsUpdateConfigClass();

        public ClsUpdateConfigClassTests()
        {
            // Overwrite is true, so changes left by the previous test are discarded.
            File.Copy(Path.Combine(BaseDir, "stubs", ConfigName), ConfigPath, true);
        }

        /// <summary>
        /// Runs a call in the BaseDirectory that the program has, which ends with a separator: the
        /// code appends some file names to it directly. Under Mono the test runner's has none.
        /// </summary>
        private static object InProgramFolder(CrossAppDomainDelegate call)
        {
            // TrimEnd then append leaves exactly one separator, so "/out" and "/out/" both become
            // "/out/".
            AppDomain program = AppDomain.CreateDomain("ServiceConfigurator", null, new AppDomainSetup { ApplicationBase = BaseDir.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar });
            try
            {
                program.DoCallBack(call);
                // A delegate run by DoCallBack cannot return a value, so the call stores it with
                // SetData under "result" and it is read here. This is null if the call stored
                // nothing.
                return program.GetData("result");
            }
            finally
            {
                // Unloading sits in finally, so the domain is released even when the call throws.
                AppDomain.Unload(program);
            }
        }

        private static string Attribute(string xpath, string name)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ConfigPath);
            // A missing node or attribute throws NullReferenceException, which fails the test.
            return doc.SelectSingleNode(xpath).Attributes[name].Value;
        }

        private static string AppSetting(string key)
        {
            return Attribute("configuration/appSettings/add[@key='" + key + "']", "value");
        }

        [Fact]
        public void ClientInstallationPointsAddressesAtTheServer()
        {
            // Captured first to prove the client update leaves the connection string untouched.
            string connection = AppSetting("ConnectionStringServer");
            XmlDocument doc = new XmlDocument();
            doc.Load(ConfigPath);
            XmlNode appSettings = doc.SelectSingleNode("configuration/appSettings");
            // A leading comment makes the first child of appSettings a non-element node, which the
            // update has to cope with.
            appSettings.PrependChild(doc.CreateComment(" service addresses "));
            doc.Save(ConfigPath);

            Assert.True(config.SetClientValue("server1"));

            Assert.Equal("http://server1/ReportService", AppSetting("ReportServiceAddress"));
            Assert.Equal("http://server1/ProcessService/Process", AppSetting("ProcessServiceAddress"));
            Assert.Equal("http://server1/ProcessService", AppSetting("ServiceAddress"));
            Assert.Equal(connection, AppSetting("ConnectionStringServer"));
            Assert.Equal("http://server1/ProcessService", Attribute("//services/service/endpoint", "address"));
        }

        [Fact]
        public void ClientInstallationRewritesTheConfiguratorsOwnConfig()
        {
            string ownConfig = Path.Combine(BaseDir, "ServiceConfigurator.exe.config");
            File.Copy(Path.Combine(BaseDir, "stubs", "ServiceConfigurator.exe.config"), ownConfig, true);

            // Runs in the program domain so that ServiceConfigurator.exe.config is resolved in
            // BaseDir.
            Assert.True((bool)InProgramFolder(() => AppDomain.CurrentDomain.SetData("result", new clsUpdateConfigClass().SetClientTestValue("server1"))));

            XmlDocument doc = new XmlDocument();
            doc.Load(ownConfig);
            Assert.Equal("http://server1/ProcessService", doc.SelectSingleNode("//ServiceConfigurator.Properties.Settings/setting/value").InnerText);
            // Only the config itself may match this prefix, so the update must leave no backup or
            // temporary file beside it.
            Assert.Equal(new[] { "ServiceConfigurator.exe.config" }, Directory.GetFiles(BaseDir, "ServiceConfigurator.exe.*").Select(Path.GetFileName));
        }

        [Fact]
        public void ServicesAreListedFromServicesXml()
        {
            // The listing depends on the process working directory, so it is pointed at BaseDir.
            // The expected order is ProcessService, then ReportService.
            Directory.SetCurrentDirectory(BaseDir);

            Assert.Equal(new object[] { "ProcessService", "ReportService" }, config.GetServices().ToArray());
        }

        [Fact]
        public void LocalInstallationRewritesTheServiceConfig()
        {
            Assert.True((bool)InProgramFolder(() =>
            {
                clsUpdateConfigClass program = new clsUpdateConfigClass();
                // Only SetValue's result is returned; SetServicePath is checked through the log
                // path below.
                AppDomain.CurrentDomain.SetData("result", program.SetValue("myhost", "ProcessService"));
                program.SetServicePath("ProcessService");
            }));

            Assert.Equal("http://myhost/GreyhoundSE/FENROTORProcessService/Service.svc", Attribute("//services/service/endpoint", "address"));
            Assert.Equal("http://myhost/GreyhoundSE/ProcessService/mex", Attribute("//serviceBehaviors/behavior/serviceMetadata", "httpGetUrl"));
            // Expected log file path is BaseDir joined with the service name plus ".log".
            Assert.Equal(Path.Combine(BaseDir, "ProcessService.log"), Attribute("configuration/userSettings/log4net/appender/file", "value"));
        }

        [Fact]
        public void SqlLoginIsSavedAndReadBack()
        {
            config.UpdateInstance("user1", "pwd1", "sqlhost", "db1", "ProcessService", "SQL");

            // A fresh reader proves the values come from the saved file, not from the writer's
            // state.
            clsUpdateConfigClass reader = new clsUpdateConfigClass();
            reader.ReadConfigValue(string.Empty);
            Assert.Equal("ConnectionStringServer", reader.ReadDefaultConnectionString());
            Assert.Equal("sqlhost", reader.strSqlServerName);
            Assert.Equal("db1", reader.strSqlDatabase);
            Assert.Equal("user1", reader.strSqlUserId);
            Assert.Equal("pwd1", reader.strSqlPassword);
            // A SQL login stores integrated security as "false"; the Windows login test below
            // expects "true".
            Assert.Equal("false", reader.strIntSecurity);
        }

        [Fact]
        public void WindowsLoginIsSavedAndReadBack()
        {
            // User and password are passed, but nothing about them is checked for a Windows login.
            config.UpdateInstance("user1", "pwd1", "winhost", "db2", "ProcessService", "Windows");

            clsUpdateConfigClass reader = new clsUpdateConfigClass();
            reader.ReadConfigValue(string.Empty);
            Assert.Equal("Connectionstring", reader.ReadDefaultConnectionString());
            Assert.Equal("winhost", reader.strSqlWindowServerName);
            Assert.Equal("db2", reader.strSqlWindowDatabse);
            Assert.Equal("true", reader.strWindowsIntSecurity);
        }

        [Fact]
        public void AccessDatabaseIsSavedAndReadBack()
        {
            config.UpdateInstancemdb(@"D:\data\Track.mdb", "ProcessService");

            clsUpdateConfigClass reader = new clsUpdateConfigClass();
            reader.ReadConfigValue(string.Empty);
            Assert.Equal("ConnectionstringAccess", reader.ReadDefaultConnectionString());
            Assert.Equal(@"D:\data\Track.mdb", reader.strMdbPath);
        }

        [Fact]
        public void MissingSectionsAndEntriesReachTheCaller()
        {
            // With only a bare root element, each call must throw InvalidOperationException.
            File.WriteAllText(ConfigPath, "<configuration />");
            Assert.Throws<InvalidOperationException>(() => config.SetClientValue("server1"));
            Assert.Throws<InvalidOperationException>(() => config.SetValue("myhost", "ProcessService"));
            Assert.Throws<InvalidOperationException>(() => config.ReadConfigValue(string.Empty));
            Assert.Throws<InvalidOperationException>(() => config.ReadDefaultConnectionString());

            // Restores the stub, then removes only the ConnectionStringServer entry.
            File.Copy(Path.Combine(BaseDir, "stubs", ConfigName), ConfigPath, true);
            XmlDocument doc = new XmlDocument();
            doc.Load(ConfigPath);
            XmlNode entry = doc.SelectSingleNode("configuration/connectionStrings/add[@name='ConnectionStringServer']");
            entry.ParentNode.RemoveChild(entry);
            doc.Save(ConfigPath);
            string before = File.ReadAllText(ConfigPath);

            Assert.Throws<ArgumentNullException>(() => config.UpdateInstance("user1", "pwd1", "sqlhost", "db1", "ProcessService", "SQL"));
            // The file must be unchanged, so the failure has to occur before anything is written.
            Assert.Equal(before, File.ReadAllText(ConfigPath));
        }
    }
}
