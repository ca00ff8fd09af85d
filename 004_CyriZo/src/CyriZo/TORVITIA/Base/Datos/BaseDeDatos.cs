/*
 * Reads the schema version stored in the database behind one ODBC connection, and finds the
 * highest version listed in an XML file, so the two can be compared. GetVersion uses only the
 * connection passed to the constructor or set through ConexionODBC, not the shared global
 * connection.
 */
using System;
using System.Data.Odbc;
using System.Xml;

namespace CyriZo.TORVITIA.Base.Datos
{
    public class BaseDeDatos
    {
        #region Constructors
        public BaseDeDatos(OdbcConnection p_Conexion)
        {
            _conn = p_Conexion;
        }
        #endregion

        #region Properties
        public OdbcConnection ConexionODBC
        {
            get { return _conn; }
            set { _conn = value; }
        }

        #endregion

        #region Methods
        public Version GetVersion()
        {
            //Primero intenta consultar la versión de la tabla Properties de la BD
            OdbcCommand grabarEnFecha = _conn.CreateCommand();
            grabarEnFecha.CommandText = "SELECT * FROM props";
            OdbcDataReader cargarDatos;            
            try
            {
                cargarDatos = grabarEnFecha.ExecuteReader();
                try
                {
                    if (cargarDatos.Read())
                    {
                        Version vers = new Version(Convert.ToInt32(cargarDatos["prp_VerMajor"])
                            , Convert.ToInt32(cargarDatos["prp_VerMinor"])
                            , Convert.ToInt32(cargarDatos["prp_VerBuild"])
                            , Convert.ToInt32(cargarDatos["prp_VerRevision"]));
                        return vers;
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
                    cargarDatos.Close();
                }
            }
            catch (OdbcException)
            {
                // En caso de no poder obtener la versión de BD por error ODBC se retorna la Primer versión
                return new Version("0.1.1.0");
            }
        }

        /// <summary>
        /// Each child of the root versions element is expected to carry a number attribute such as
        /// 1.2.0.3. Versions compare numerically part by part, so 1.10 beats 1.9. An empty list
        /// returns null.
        /// </summary>
        public Version BuscarVersionMasReciente(string p_RutaXML)
        {
            XmlDocument miXML = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched.
            miXML.XmlResolver = null;
            miXML.Load(p_RutaXML);
                        
            XmlNodeList lista = miXML.SelectSingleNode("/versions").ChildNodes;
            Version versionActual;
            Version versionMayor = null;
            foreach (XmlNode actNodoXML in lista)
            {
                versionActual = new Version(actNodoXML.Attributes["number"].Value);
                if (versionMayor == null)
                {
                    versionMayor = versionActual;
                }
                else
                {
                    if (versionMayor.CompareTo(versionActual) < 0)
                    {
                        versionMayor = versionActual;
                    }
                }
            }
            return versionMayor;
            
        }
        #endregion

        #region Instance Variables
        private OdbcConnection _conn;
        #endregion
        

    }
}
