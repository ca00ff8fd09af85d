/*
 * Manages one named database on a server: reading its schema version, opening ODBC connections to
 * it, restoring a script, creating it and upgrading it. Version data comes from the first row of
 * the props table, and the list of known versions comes from pimxdbvers.xml in the application
 * folder, where each version node names a create script and upgrade scripts keyed by the version
 * they start from. UpdateMoreRecent walks that list and runs scripts in the db folder through the
 * owning ServerDB, raising BeginUpgrVersion before each step. Crear creates the database and runs
 * the create script of the highest listed version.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Xml;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Base;

namespace CyriZo.PIMXDBMan
{
    public class BaseDatos
	{
        #region BeginUpgrVersion
        /// <summary>
        /// Carries the version an upgrade step starts from and the version it leads to;
        /// UpdateMoreRecent reuses one instance for every step it raises.
        /// </summary>
        public class BeginUpgrVersionEventArgs
        {
            public Version VerFrom;
            public Version VerTo;
        }
        public delegate void BeginUpgrVersionEventHandler(object sender, BeginUpgrVersionEventArgs e);
        public event BeginUpgrVersionEventHandler BeginUpgrVersion;
        #endregion

        private string _nombre;
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }
        private ServerDB _server;
        public ServerDB Servidor
        {
            get { return _server; }
        }

        public BaseDatos(ServerDB p_Server, string p_Name)
		{
			_nombre = p_Name;
			_server = p_Server;
		}
		/// <summary>
		/// The connection is opened outside the try, so a failure to connect propagates as is. Only
		/// an OdbcException from ExecuteReader itself yields 0.1.1.0. Errors from reading the row,
		/// including an empty table, are wrapped in a plain Exception, which the outer
		/// OdbcException handler does not catch.
		/// </summary>
		public Version GetVersion()
		{
			string v_SQL;
			OdbcConnection v_Conn;
			OdbcCommand v_Comand;
			OdbcDataReader v_Reader;

			v_Conn = GetConnection(true);
			v_Comand = v_Conn.CreateCommand();

			v_SQL = "SELECT * FROM props";
			v_Comand.CommandText = v_SQL;
			try
			{
				v_Reader = v_Comand.ExecuteReader();
				try
				{
					if (v_Reader.Read())
					{
						Version v_Ver = new Version(Convert.ToInt32(v_Reader["prp_VerMajor"]),
							Convert.ToInt32(v_Reader["prp_VerMinor"]), 
							Convert.ToInt32(v_Reader["prp_VerBuild"]), 
							Convert.ToInt32(v_Reader["prp_VerRevision"]));
                        return v_Ver;
					}
					else
					{
						throw new Exception(MensajesEx.VerErrRead);
					}
				}
				catch (Exception ex)
				{
					throw new Exception(MensajesEx.VerErrRead + "\n\r" + ex.Message, ex);
				}
				finally
				{
					v_Reader.Close();
				}
			}
			catch (OdbcException)
			{
				return new Version(0, 1, 1, 0);
			}
			finally
			{
				v_Conn.Close();
			}
		}

		/// <summary>
		/// The connection string combines the server's driver and host, the port, user and password
		/// from configuration, and this database's name. When p_Opened is false the connection is
		/// returned closed, and in either case the caller must close it.
		/// </summary>
		public OdbcConnection GetConnection(bool p_Opened)
		{
			string v_Conn;
            v_Conn = SQLConv.ArmarConexString(_server.Driver, _server.HostName, PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("CONXPort"), _nombre, 
                PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("CONXUser"), PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("CONXPass"));
			OdbcConnection v_oConn = new OdbcConnection(v_Conn);
			if (p_Opened) v_oConn.Open();
			return v_oConn;
		}

        /// <summary>
        /// Runs the file as a script against this database; no other restore step takes place here.
        /// </summary>
        public void RestoreBackup(string p_FilePath)
        {
            _server.RunScriptFile(p_FilePath, _nombre);
        }
        
        public void UpdateMoreRecent()
        {
            XmlDocument v_doc;
            Version v_ver;

            v_ver = GetVersion();

            v_doc = new XmlDocument();
            v_doc.XmlResolver = null;
            v_doc.Load(Application.StartupPath + "\\pimxdbvers.xml");

            XmlNodeList v_nodes = v_doc.SelectSingleNode("/versions").ChildNodes;
            Version v_verAux;
            BeginUpgrVersionEventArgs e = new BeginUpgrVersionEventArgs();
            XmlNode v_node;
            foreach (XmlNode v_xmlNode in v_nodes)
            {
                v_verAux = new Version(v_xmlNode.Attributes["number"].Value);
                if (v_ver.CompareTo(v_verAux) < 0)
                {
                    v_node = v_xmlNode.SelectSingleNode("./upgradeFile[@from='" + v_ver.ToString(4) + "']");
                    if (v_node != null)
                    {
                        try
                        {
                            e.VerFrom = v_ver;
                            e.VerTo = v_verAux;
                            BeginUpgrVersion(this, e);
                            _server.RunScriptFile(Application.StartupPath + "\\db\\" + v_node.InnerText, _nombre);
                            // Advancing the current version here is what lets the next node's from
                            // lookup match the version just reached.
                            v_ver = v_verAux;
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(MensajesEx.UpgrVer.Replace("{0}", v_ver.ToString()).Replace("{1}", v_verAux.ToString() + "\n\r" + ex.Message), ex);
                        }
                    }
                    else
                    {
                        throw new Exception(MensajesEx.UpgrVer.Replace("{0}", v_ver.ToString()).Replace("{1}", v_verAux.ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Only the createFile of the version with the highest number attribute is used, whatever
        /// its position in the file. Older versions' create scripts are ignored.
        /// </summary>
        public void Crear()
        {
            XmlDocument v_doc;
            v_doc = new XmlDocument();
            v_doc.XmlResolver = null;
            v_doc.Load(Application.StartupPath + "\\pimxdbvers.xml");

            XmlNodeList v_nodes = v_doc.SelectSingleNode("/versions").ChildNodes;
            XmlNode v_node;
            XmlNode v_nodeMaxVer = null;
            Version v_verAux;
            Version v_verAux2;
            foreach (XmlNode v_xmlNode in v_nodes)
            {
                if (v_nodeMaxVer == null)
                {
                    v_nodeMaxVer = v_xmlNode;
                }
                else
                {
                    v_verAux = new Version(v_nodeMaxVer.Attributes["number"].Value);
                    v_verAux2 = new Version(v_xmlNode.Attributes["number"].Value);
                    if (v_verAux2.CompareTo(v_verAux) > 0)
                    {
                        v_nodeMaxVer = v_xmlNode;
                    }
                }
            }

            v_node = v_nodeMaxVer.SelectSingleNode("./createFile");

            if (v_node != null)
            {
                try
                {
                    // Crea la base de datos sobre el servidor
                    string v_sqlCommand;
                    // Backticks in the name are doubled so the name stays a single MySQL quoted
                    // identifier, and IF NOT EXISTS lets the statement succeed when the database
                    // is already there.
                    v_sqlCommand = "CREATE DATABASE IF NOT EXISTS `" + _nombre.Replace("`", "``") + "`;";
                    _server.ExecuteCommand(v_sqlCommand, null);

                    _server.RunScriptFile(Application.StartupPath + "\\db\\" + v_node.InnerText, _nombre);
                }
                catch (Exception ex)
                {
                    throw new TORVITIAException(MensajesEx.CreaErr + "\n\r" + ex.Message, ex);
                }
            }
            else
            {
                throw new TORVITIAException(MensajesEx.CreaErr);
            }
        }
    }
}
