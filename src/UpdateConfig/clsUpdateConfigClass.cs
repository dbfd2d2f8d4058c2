using System;
using System.Configuration;
using System.Collections;
using System.Xml;

namespace UpdateConfig
{
    /// <summary>
    /// The public string fields are filled by ReadConfigValue and stay empty until it runs. A later
    /// call only overwrites the fields whose entries it parses, so values from an earlier call can
    /// remain.
    /// </summary>
    public class clsUpdateConfigClass : AppSettingsReader
    {
        /// <summary>
        /// Set by loadConfigDoc to the service config file name each time that helper runs.
        /// </summary>
        public string docName = string.Empty;
        /// <summary>
        /// Data Source part of the ConnectionstringAccess entry, as parsed by ReadConfigValue.
        /// </summary>
        public string strMdbPath = string.Empty;
        /// <summary>
        /// These five hold the positional parts of the ConnectionStringServer entry, in the order
        /// UpdateInstance writes them for SQL login.
        /// </summary>
        public string strSqlServerName = string.Empty;
        public string strSqlDatabase = string.Empty;
        public string strSqlUserId = string.Empty;
        public string strSqlPassword = string.Empty;
        public string strIntSecurity = string.Empty;
        /// <summary>
        /// These three hold the parts of the Connectionstring entry that UpdateInstance writes for
        /// integrated security.
        /// </summary>
        public string strSqlWindowServerName = string.Empty;
        public string strSqlWindowDatabse = string.Empty;
        public string strWindowsIntSecurity = string.Empty;
        /// <summary>
        /// Shared document. loadFromConfig and InstanceExists each replace it with a new load, so
        /// the update methods edit whichever load came last.
        /// </summary>
        private XmlDocument xmlDoc;
        /// <summary>
        /// Scratch node reused and overwritten by several methods; it carries no meaning between
        /// calls.
        /// </summary>
        private XmlNode node = null;
        private XmlNode nodeservice = null;
        private int	 _configType;
        #region constructor and Destructor
        public clsUpdateConfigClass()
        {
           
        }
        public int ConfigType
        {
            get { return _configType; }
            set { _configType = value; }
        }

     
        #endregion
        #region Updation For Client Installation
        /// <summary>
        /// Update the config file of ProcessService for Client installation
        /// </summary>
        /// <param name="ipaddress">IP address of Server</param>
        /// <returns>Is Successfull</returns>
        public bool SetClientValue(string ipaddress)
        {
           
            // This local hides the xmlDoc field, so the shared document is left as it was.
            XmlDocument xmlDoc = new XmlDocument();
            loadConfigDoc(xmlDoc);
            // A missing appSettings section throws before the try, so the caller gets the
            // exception instead of false.
            node = xmlDoc.SelectSingleNode("configuration/appSettings");
            string Address = "";
            if (node == null) { throw new InvalidOperationException("Appsettings section not found"); }
            try
            {
               
                string strServicename;
                foreach (XmlNode xmlnod in node)
                {
                    
                    // The database connection key is left alone. Only address-like values are
                    // rewritten to the new server. Comments and entries without a key are skipped.
                    if (xmlnod.Attributes?["key"] != null && xmlnod.Attributes["key"].Value != "ConnectionStringServer")
                    {
                        // A failure on one entry, such as a missing value attribute or an
                        // unexpected shape, skips only that entry. The loop goes on with the rest.
                        try
                        {
                            // The order of these tests matters. "FENROTORProcessService/" has no
                            // slash right before "ProcessService", so it never matches the second
                            // test. "/ProcessService" does not contain "/Service". This makes each
                            // address fall into at most one branch.
                            if (xmlnod.Attributes["value"].Value.Contains("FENROTORProcessService/"))
                            {
                                Address = xmlnod.Attributes["value"].Value.Substring(xmlnod.Attributes["value"].Value.IndexOf("/", 7));
                                Address = Address.Substring(1);
                                Address = Address.Replace("FENROTORProcessService/", "");
                                if (Address.Contains(".svc"))
                                {
                                    Address = Address.Replace(".svc","");
                                }
                                if (Address == "Service")
                                {
                                    Address = "ProcessService";
                                }
                                Address = "http://" + ipaddress + "/" + Address;
                                xmlnod.Attributes["value"].Value = Address;
                            }
                            else if (xmlnod.Attributes["value"].Value.Contains("/ProcessService"))
                            {
                                Address = xmlnod.Attributes["value"].Value.Substring(xmlnod.Attributes["value"].Value.IndexOf("/", 7));
                                Address = Address.Substring(1);
                                Address = "http://" + ipaddress + "/" + Address;
                                xmlnod.Attributes["value"].Value = Address;
                            }

                            else if (xmlnod.Attributes["value"].Value.Contains("/Service"))
                            {
                                // Only a path that is exactly "Service" is renamed. Longer paths
                                // such as "Service/Sub" keep their text and only get the new host.
                                Address = xmlnod.Attributes["value"].Value.Substring(xmlnod.Attributes["value"].Value.IndexOf("/", 7));
                                Address = Address.Substring(1);
                                if (Address == "Service")
                                {
                                    Address = "ProcessService";
                                }
                                Address = "http://" + ipaddress + "/" + Address;
                                xmlnod.Attributes["value"].Value = Address;
                            }
                        }
                        catch
                        {
                        }
                      

                    }
                }
                XmlNode nodeservice;
                // A missing serviceModel section throws inside the try, so the method returns
                // false and nothing is saved. The appSettings edits made above are lost with it.
                nodeservice = xmlDoc.SelectSingleNode("//system.serviceModel");
                if (nodeservice == null) { throw new InvalidOperationException("Services section not found"); }
                XmlNode xmlnodservice;
                // The XPath starts with "//", so it finds the first services element anywhere in
                // the document, not only under nodeservice.
                xmlnodservice = nodeservice.SelectSingleNode("//services");
                if (xmlnodservice != null)
                {
                    // xmlnod["endpoint"] is the first endpoint child only. A comment node or a
                    // service without an endpoint throws, and the inner catch skips it.
                    foreach (XmlNode xmlnod in xmlnodservice)
                    {
                        try
                        {
                            if (xmlnod["endpoint"].Attributes["address"].Value.Contains("FENROTORProcessService/"))
                            {
                                // Same rewrite as the appSettings prefix branch above, applied to
                                // the endpoint address.
                                strServicename = xmlnod["endpoint"].Attributes["address"].Value.Substring(xmlnod["endpoint"].Attributes["address"].Value.IndexOf("/", 7));
                                strServicename = strServicename.Substring(1);
                                strServicename = strServicename.Replace("FENROTORProcessService/", "");
                                if (strServicename.Contains(".svc"))
                                {
                                    strServicename = strServicename.Replace(".svc","");
                                }
                                if (strServicename == "Service")
                                {
                                    strServicename = "ProcessService";
                                }
                                Address = "http://" + ipaddress + "/" + strServicename;
                                xmlnod["endpoint"].Attributes["address"].Value = Address;
                            }
                            else if (xmlnod["endpoint"].Attributes["address"].Value.Contains("/ProcessService"))
                            {
                                Address = xmlnod["endpoint"].Attributes["address"].Value.Substring(xmlnod["endpoint"].Attributes["address"].Value.IndexOf("/", 7));
                                Address = Address.Substring(1);
                                Address = "http://" + ipaddress + "/" + Address;
                                xmlnod["endpoint"].Attributes["address"].Value = Address;
                            }

                            else if (xmlnod["endpoint"].Attributes["address"].Value.Contains("/Service"))
                            {
                                Address = xmlnod["endpoint"].Attributes["address"].Value.Substring(xmlnod["endpoint"].Attributes["address"].Value.IndexOf("/", 7));
                                Address = Address.Substring(1);
                                if (Address == "Service")
                                {
                                    Address = "ProcessService";
                                }
                                Address = "http://" + ipaddress + "/" + Address;
                                xmlnod["endpoint"].Attributes["address"].Value = Address;

                            }
                        }
                        catch
                        {
                        }
                    }
                }
                // The file is written only after both sections are processed, so any failure
                // before this point leaves the file on disk untouched.
                saveConfigDoc(xmlDoc, AppDomain.CurrentDomain.BaseDirectory + "\\FENROTOR ProcessSelfStartService.exe.config");
                return true;
            }
            catch
            {
                // Any exception escaping the per-entry catches, including a save failure rethrown
                // by saveConfigDoc, ends here.
                return false;
            }
        }
        /// <summary>
        /// Update the config file of serviceConfigurator client installation
        /// </summary>
        /// <param name="ipaddress">IP address of server</param>
        /// <returns>Is Successfull</returns>
        public bool SetClientTestValue(string ipaddress)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // This method edits the configurator's own config, not the service config used by the
            // other methods.
            xmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "//ServiceConfigurator.exe.config");
            // Stores the result in the nodeservice field. A missing section throws before the try
            // and reaches the caller.
            nodeservice = xmlDoc.SelectSingleNode("//applicationSettings");
            if (nodeservice == null) { throw new InvalidOperationException("applicationSettings section not found"); }
            try
            {
               
                // Searched document-wide because of "//". If it is absent, the file is saved back
                // with no changes and true is returned.
                XmlNode nodeIP = nodeservice.SelectSingleNode("//ServiceConfigurator.Properties.Settings");
                if (nodeIP != null)
                {
                    string strServicename;
                    // Each setting's first child is taken as its value element, and InnerXml as
                    // its text. There is no per-entry catch here, so one setting without children
                    // or without a slash after index 7 aborts the loop and returns false, with
                    // nothing saved.
                    foreach (XmlNode xmlnod in nodeIP)
                    {
                       
                        if (xmlnod.ChildNodes[0].InnerXml.Contains("FENROTORProcessService/"))
                        {
                            strServicename = xmlnod.ChildNodes[0].InnerXml.Substring(xmlnod.ChildNodes[0].InnerXml.IndexOf("/", 7));
                            strServicename = strServicename.Substring(1);
                            strServicename = strServicename.Replace("FENROTORProcessService/", "");
                            if (strServicename.Contains(".svc"))
                            {
                                strServicename = strServicename.Replace(".svc","");
                            }
                            if (strServicename == "Service")
                            {
                                strServicename = "ProcessService";
                            }
                            // Same prefix, ".svc" and "Service" handling as SetClientValue,
                            // written into the value element's text.
                            xmlnod.ChildNodes[0].InnerXml = "http://" + ipaddress + "/" + strServicename;

                        }
                        else if (xmlnod.ChildNodes[0].InnerXml.Contains("/ProcessService"))
                        {
                            strServicename = xmlnod.ChildNodes[0].InnerXml.Substring(xmlnod.ChildNodes[0].InnerXml.IndexOf("/", 7));
                            strServicename = strServicename.Substring(1);
                            // Host swap only, with the path after the host kept unchanged.
                            xmlnod.ChildNodes[0].InnerXml = "http://" + ipaddress + "/" + strServicename;
                        }

                        else if (xmlnod.ChildNodes[0].InnerXml.Contains("/Service"))
                        {
                            strServicename = xmlnod.ChildNodes[0].InnerXml.Substring(xmlnod.ChildNodes[0].InnerXml.IndexOf("/", 7));
                            strServicename = strServicename.Substring(1);
                            if (strServicename == "Service")
                            {
                                strServicename = "ProcessService";
                            }
                            // Bare "Service" is renamed, and longer paths keep their text.
                            xmlnod.ChildNodes[0].InnerXml = "http://" + ipaddress + "/" + strServicename;

                        }

                    }
                }
                // Written back to the same configurator file that was loaded.
                saveConfigDoc(xmlDoc, AppDomain.CurrentDomain.BaseDirectory + "ServiceConfigurator.exe.config");
                return true;
            }
            catch
            {
                return false;
            }

        }
        #endregion
        #region updation of ProcessService config file
        /// <summary>
        /// To change the host name of the service configurator
        /// Updation for local Installation
        /// </summary>
        /// <param name="value">Replace value</param>
        /// <param name="foldername">Folder Location</param>
        /// <returns></returns>
        public bool SetValue(string value, string foldername)
        {
            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "\\FENROTOR ProcessSelfStartService.exe.config");

            // A missing serviceModel section throws before the try and reaches the caller.
            node = xmlDoc.SelectSingleNode("//system.serviceModel");
            if (node == null) { throw new InvalidOperationException("applicationSettings section not found"); }
            try
            {
                XmlNode xmlnodservice = node.SelectSingleNode("//services");
                if (xmlnodservice != null)
                {
                    foreach (XmlNode xmlnod in xmlnodservice)
                    {
                        try
                        {
                            if (xmlnod["endpoint"].Attributes["address"].Value.Contains("GreyhoundSE/"))
                            {
                                xmlnod["endpoint"].Attributes["address"].Value = xmlnod["endpoint"].Attributes["address"].Value.Replace("GreyhoundSE/", "");
                                // The slash search runs on the value after the removal above, so
                                // it keeps only the path that followed the segment.
                                xmlnod["endpoint"].Attributes["address"].Value = "http://" + value + "/GreyhoundSE" + xmlnod["endpoint"].Attributes["address"].Value.Substring(xmlnod["endpoint"].Attributes["address"].Value.IndexOf("/", 7));
                            }
                            else
                                xmlnod["endpoint"].Attributes["address"].Value = "http://" + value + "/GreyhoundSE" + xmlnod["endpoint"].Attributes["address"].Value.Substring(xmlnod["endpoint"].Attributes["address"].Value.IndexOf("/", 7));
                        }
                        catch
                        {
                        }
                    }
                }
                // The endpoint changes are written here before behaviors are touched. If the
                // behaviors section is then missing, the exception below reaches the caller with
                // this file already changed.
                saveConfigDoc(xmlDoc, AppDomain.CurrentDomain.BaseDirectory + "\\FENROTOR ProcessSelfStartService.exe.config");
                            
            }
            catch
            {
                return false;
            }
            // Searches the same in-memory document, which still holds the endpoint edits and is
            // saved again below.
            node = xmlDoc.SelectSingleNode("//behaviors");
            if (node == null) { throw new InvalidOperationException("applicationSettings section not found"); }
            try
            {
                XmlNode xmlnodservice = node.SelectSingleNode("//serviceBehaviors");
                if (xmlnodservice != null)
                {
                    foreach (XmlNode xmlnod in xmlnodservice)
                    {
                        try
                        {
                            // This test includes the leading slash, unlike the endpoint test.
                            // Removing "/" plus the segment leaves the old host followed by the
                            // rest of the path, which the slash search keeps. A behavior without
                            // serviceMetadata throws, and the inner catch skips it.
                            if (xmlnod["serviceMetadata"].Attributes["httpGetUrl"].Value.Contains("/GreyhoundSE"))
                            {
                                xmlnod["serviceMetadata"].Attributes["httpGetUrl"].Value = xmlnod["serviceMetadata"].Attributes["httpGetUrl"].Value.Replace("/GreyhoundSE", "");
                                xmlnod["serviceMetadata"].Attributes["httpGetUrl"].Value = "http://" + value + "/GreyhoundSE" + xmlnod["serviceMetadata"].Attributes["httpGetUrl"].Value.Substring(xmlnod["serviceMetadata"].Attributes["httpGetUrl"].Value.IndexOf("/", 7));
                            }
                            else
                                xmlnod["serviceMetadata"].Attributes["httpGetUrl"].Value = "http://" + value + "/GreyhoundSE" + xmlnod["serviceMetadata"].Attributes["httpGetUrl"].Value.Substring(xmlnod["serviceMetadata"].Attributes["httpGetUrl"].Value.IndexOf("/", 7));
                        }
                        catch
                        {
                        }
                    }
                }
                // This second save goes to the same service config as the first.
                saveConfigDoc(xmlDoc, AppDomain.CurrentDomain.BaseDirectory + "\\FENROTOR ProcessSelfStartService.exe.config");
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// To load the processService config file from the disk
        /// </summary>
        /// <param name="foldername">Processservice folder name</param>
        /// <returns>Config document</returns>
        public XmlDocument loadFromConfig(string foldername)
        {
            // The document goes into the shared field as well as being returned. The update
            // methods ignore the return value and read the field.
            xmlDoc = new XmlDocument();
            xmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "\\FENROTOR ProcessSelfStartService.exe.config");
            return xmlDoc;
        }
        /// <summary>
        /// Update the Instance Value in the config file of ProcessService
        /// </summary>
        /// <param name="username"></param>
        /// <param name="pwd"></param>
        /// <param name="servername"></param>
        /// <param name="DBName"></param>
        /// <param name="foldername"></param>
        /// <param name="authmode"></param>
        public void UpdateInstance(string username, string pwd, string servername,string DBName, string foldername,string authmode)
        {
            // This new document is replaced right away by loadFromConfig, and then again by
            // InstanceExists.
            xmlDoc = new XmlDocument();
            string strConnectionString = "";
            loadFromConfig(foldername);

            // InstanceExists reloads the file into xmlDoc, so the edits below apply to that second
            // load. The check is made for the SQL-login entry in both branches.
            if (!InstanceExists("ConnectionStringServer", foldername))
                throw new ArgumentNullException("name", "<ConnectionStringServer> does not exist in the configuration. Update failed.");

            XmlNode node = xmlDoc.SelectSingleNode("configuration/connectionStrings");
            // Only the exact, case-sensitive string "SQL" selects SQL login. Any other value,
            // including null, takes the integrated-security branch and its "Connectionstring"
            // entry.
            if (authmode == "SQL")
            {
                // Example: servername "db1", DBName "Track", username "sa", pwd "x" gives
                // "server=db1;Initial Catalog=Track;User ID=sa;Password=x;Integrated
                // Security=false;". ReadConfigValue splits this on ';' by position, so a ';'
                // inside the password would shift its later parts.
                strConnectionString = "server=" + servername + ";Initial Catalog=" + DBName + ";User ID=" + username + ";Password=" + pwd + ";Integrated Security=false;";

                foreach (XmlNode n in node)
                {
                    // Every child of connectionStrings must be an element with a name attribute. A
                    // comment or an unnamed entry throws here, and this method has no catch.
                    if (n.Attributes["name"].Value == "ConnectionStringServer")
                    {
                        n.Attributes["connectionString"].Value = strConnectionString;
                    }
                }
                XmlNode nodeDataConfiguration = xmlDoc.SelectSingleNode("configuration/dataConfiguration");
                // Tells readers of dataConfiguration which entry is active. A missing
                // dataConfiguration section throws here.
                nodeDataConfiguration.Attributes["defaultDatabase"].Value = "ConnectionStringServer";


            }
            else
            {
                // Example: "db1" and "Track" give "server=db1;Initial Catalog=Track;Integrated
                // Security=true;", the three-part layout ReadConfigValue expects for this entry.
                strConnectionString = "server=" + servername + ";Initial Catalog=" + DBName + ";Integrated Security=true;";
                foreach (XmlNode n in node)
                {
                    if (n.Attributes["name"].Value == "Connectionstring")
                    {
                        n.Attributes["connectionString"].Value = strConnectionString;
                    }
                }
                XmlNode nodeDataConfiguration = xmlDoc.SelectSingleNode("configuration/dataConfiguration");
                nodeDataConfiguration.Attributes["defaultDatabase"].Value = "Connectionstring";
               }
            // Saved through XmlDocument.Save, not saveConfigDoc, to the same file that was loaded.
            xmlDoc.Save(AppDomain.CurrentDomain.BaseDirectory + "\\FENROTOR ProcessSelfStartService.exe.config");
          }
        /// <summary>
        /// Update the Instance Value in the config file of ProcessService for database type Access
        /// </summary>
        /// <param name="mdbPath"></param>
        /// <param name="folderName"></param>
        public void UpdateInstancemdb(string mdbPath,string folderName)
        {
            xmlDoc = new XmlDocument();
            string strConnectionString = "";
            // Unlike UpdateInstance, no existence check is made. If the Access entry is missing,
            // no connection string changes, but defaultDatabase is still pointed at that entry.
            loadFromConfig(folderName);
            XmlNode node = xmlDoc.SelectSingleNode("configuration/connectionStrings");

            // mdbPath is appended as given. ReadConfigValue reads it back as the text after the
            // first '=' of the second ';'-separated part.
            strConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + mdbPath;
            foreach (XmlNode n in node)
            {
                if (n.Attributes["name"].Value == "ConnectionstringAccess")
                {
                    n.Attributes["connectionString"].Value = strConnectionString;
                }

            }
            XmlNode nodeDataConfiguration = xmlDoc.SelectSingleNode("configuration/dataConfiguration");
            nodeDataConfiguration.Attributes["defaultDatabase"].Value = "ConnectionstringAccess";
            xmlDoc.Save(AppDomain.CurrentDomain.BaseDirectory + "\\FENROTOR ProcessSelfStartService.exe.config");
        }
        /// <summary>
        /// To check whether the instance exists or not
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="foldername"></param>
        /// <returns></returns>
        public bool InstanceExists(string strKey,string foldername)
        {
            // Calling this replaces the shared xmlDoc field, which UpdateInstance relies on.
            xmlDoc = new XmlDocument();
            xmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "\\FENROTOR ProcessSelfStartService.exe.config");
            XmlNode node = xmlDoc.SelectSingleNode("configuration/connectionStrings");
            foreach (XmlNode n in node)
            {
                // Names are compared exactly and case-sensitively, so "Connectionstring" and
                // "ConnectionStringServer" are different keys.
                if (n.Attributes["name"].Value == strKey)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// To get the service file to the drop down
        /// </summary>
        /// <returns></returns>
        public ArrayList GetServices()
        {
            XmlDocument xmlDoc = new XmlDocument();
            ArrayList ServiceList = new ArrayList();
            // A relative path, so it resolves against the process's current directory, not
            // BaseDirectory like the other files.
            xmlDoc.Load("Services.Xml");
            node = xmlDoc.SelectSingleNode("//Services");
            if (node == null) { throw new InvalidOperationException("Services section not found"); }
            try
            {
                // A child without a name attribute throws. The catch then returns the names
                // collected before it, so the list can be partial.
                foreach (XmlNode xmlnod in node)
                     ServiceList.Add(xmlnod.Attributes["name"].Value);
                
                return ServiceList;
            }
            catch
            {
                return ServiceList;

            }
        }

        /// <summary>
        /// Read the connection strings from the config file
        /// </summary>
        public void ReadConfigValue(string mdbPath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            loadConfigDoc(xmlDoc);
            node = xmlDoc.SelectSingleNode("configuration/connectionStrings");
            if (node == null) { throw new InvalidOperationException("connectionStrings section not found"); }
            try
            {
                // The three name tests are separate ifs, so each entry is checked against all of
                // them.
                foreach (XmlNode xmlnod in node)
                {
                    if (xmlnod.Attributes["name"].Value == "ConnectionstringAccess")
                    {
                        //Provider=Microsoft.Jet.OLEDB.4.0;Data Source=v:\TRACKServer.mdb
                        string[] str = xmlnod.Attributes["connectionString"].Value.Split(';');
                        // Example: "Provider=...;Data Source=v:\a.mdb" gives part 1 "Data
                        // Source=v:\a.mdb" and then "v:\a.mdb". A path containing '=' is cut at
                        // that character.
                        strMdbPath = str[1].Split('=')[1];

                    }

                    if (xmlnod.Attributes["name"].Value == "ConnectionStringServer")
                    {
                        string[] str = xmlnod.Attributes["connectionString"].Value.Split(';');
                        // Positional parsing of the SQL-login layout that UpdateInstance writes.
                        // An entry with fewer parts throws, the outer catch ends parsing, and
                        // fields assigned before keep their new values.
                        strSqlServerName = str[0].Split('=')[1];
                        strSqlDatabase = str[1].Split('=')[1];
                        strSqlUserId = str[2].Split('=')[1];
                        // The limit of 2 keeps any '=' inside the password. For example,
                        // "Password=a=b" gives "a=b".
                        strSqlPassword = str[3].Split(new char[] { '=' }, 2)[1];
                        // For "Integrated Security=false" this stores the text "false". A trailing
                        // empty part, with no '=', leaves the field unchanged.
                        if (str[4].Contains("="))
                        {
                            strIntSecurity = str[4].Split('=')[1];
                        }
               
                    }
                    if (xmlnod.Attributes["name"].Value == "Connectionstring")
                    {
                        string[] str = xmlnod.Attributes["connectionString"].Value.Split(';');
                        strSqlWindowServerName = str[0].Split('=')[1];
                        strSqlWindowDatabse = str[1].Split('=')[1];
                        // Stores the text after '=', for example "true", not a boolean.
                        strWindowsIntSecurity = str[2].Split('=')[1];
                    }

             
                }
            }
            catch
            {
        }
        }

        /// <summary>
        /// To get the default connection string from the config file
        /// </summary>
        /// <returns></returns>
        public String ReadDefaultConnectionString()
        {
            string ConnectionStrname = string.Empty;
            XmlDocument xmlDoc = new XmlDocument();
            loadConfigDoc(xmlDoc);
            XmlNode node = xmlDoc.SelectSingleNode("configuration/dataConfiguration");
            if (node == null) { throw new InvalidOperationException("connectionStrings section not found"); }
            try
            {
                // Only one of the three known entry names is returned. Any other value gives an
                // empty string, and so does a missing attribute, through the catch.
                if (node.Attributes["defaultDatabase"].Value == "ConnectionstringAccess")
                {
                    ConnectionStrname = node.Attributes["defaultDatabase"].Value;

                }
                else if (node.Attributes["defaultDatabase"].Value == "ConnectionStringServer")
                {
                    ConnectionStrname = node.Attributes["defaultDatabase"].Value;

                }
                else if (node.Attributes["defaultDatabase"].Value == "Connectionstring")
                {
                    ConnectionStrname = node.Attributes["defaultDatabase"].Value;
                }
            }
            catch
            {
            }
            return ConnectionStrname;
        }
        /// <summary>
        /// Update the local path in the config file
        /// </summary>
        /// <param name="FolderName"></param>
        public void SetServicePath(string FolderName)
        {
            xmlDoc = new XmlDocument();
            loadFromConfig(FolderName);
            // If any element on this path is absent, the catch swallows the null access, and the
            // file is still written back without that change.
            XmlNode node = xmlDoc.SelectSingleNode("configuration/userSettings/log4net/appender/file");
            try
            {
                // BaseDirectory is joined to the log file name with no separator added.
                node.Attributes["value"].Value = AppDomain.CurrentDomain.BaseDirectory + "ProcessService.log";
            }
            catch
            {
            }
            xmlDoc.Save(AppDomain.CurrentDomain.BaseDirectory + "\\FENROTOR ProcessSelfStartService.exe.config");
        }

        #endregion
        #region helper Methods
        /// <summary>
        /// Loads the .config document into an XmlDpocument and returns it.
        /// </summary>
        /// <param name="cfgDoc"></param>
        /// <returns></returns>
        private XmlDocument loadConfigDoc(XmlDocument cfgDoc)
        {
            // Sets the docName field as a side effect of every load through this helper.
            docName = "FENROTOR ProcessSelfStartService.exe.config";
            cfgDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "\\" + docName);
            return cfgDoc;
        }
        /// <summary>
        /// To save config docment
        /// </summary>
        /// <param name="cfgDoc"></param>
        /// <param name="cfgDocPath"></param>
        private void saveConfigDoc(XmlDocument cfgDoc, string cfgDocPath)
        {
            try
            {
                // Overwrites the file at cfgDocPath with the document written as indented XML.
                XmlTextWriter tw = new XmlTextWriter(cfgDocPath, null);
                // Use indenting for readability
                tw.Formatting = Formatting.Indented;
                cfgDoc.WriteTo(tw);
                tw.Flush();
                tw.Close();
            }
            catch { throw; }
        }
 #endregion
    }
}
