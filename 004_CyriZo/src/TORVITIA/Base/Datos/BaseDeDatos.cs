/*
 * Reads the schema version stored in an ODBC database, finds the highest version listed in an XML
 * file, and splits a SQL script file into single statements. The version from GetVersion and the
 * one from BuscarVersionMasReciente are both System.Version values, so callers can compare them
 * directly. SQLScriptArch keeps one open StreamReader between calls. Call AbrirArchivoScript
 * first, then LeerSiguienteInstruccion repeatedly, then CerrarArchivo.
 */
using System;
using System.Data.Odbc;
using System.Xml;

namespace TORVITIA.Base.Datos
{
   public class BaseDeDatos
   {
      private OdbcConnection _conn;
      public OdbcConnection ConexionODBC
      {
         get
         {
            return _conn;
         }
         set
         {
            _conn = value;
         }
      }

      public BaseDeDatos(OdbcConnection p_Conexion)
      {
         _conn = p_Conexion;
      }

      public Version GetVersion()
      {
         OdbcCommand lComando = _conn.CreateCommand();
         lComando.CommandText = "SELECT * FROM Props";

         try
         {
            // An OdbcException raised here goes to the outer catch and gives 0.1.1.0. Read errors
            // are rewrapped below as plain Exception, so they skip that catch and reach the
            // caller.
            OdbcDataReader lData = lComando.ExecuteReader();
            try
            {
               if (lData.Read())
               {
                  // Only the first row of Props is used. Each column must convert to a
                  // non-negative int, or the Version constructor throws.
                  Version lVer = new Version(
                     Convert.ToInt32(lData["prp_VerMajor"]),
                     Convert.ToInt32(lData["prp_VerMinor"]),
                     Convert.ToInt32(lData["prp_VerBuild"]),
                     Convert.ToInt32(lData["prp_VerRevision"])
                  );
                  return lVer;
               }
               else
               {
                  throw new Exception(MensajesEx.VerErrRead);
               }
            }
            catch (Exception e)
            {
               throw new Exception(MensajesEx.VerErrRead + "\n\r" + e.Message, e);
            }
            finally
            {
               // Runs after either the return or the rethrow, so the reader is closed on both
               // paths.
               lData.Close();
            }
         }
         catch (OdbcException)
         {//la tabla no existe, se debe crear
            return new Version(0, 1, 1, 0);
         }

      }

      

      /// <summary>
      /// Devuelve la versión más reciente del XML generado
      /// usando crearScriptsUpgrade.php
      /// </summary>
      /// <param name="p_RutaXML">El paht al XML</param>
      public Version BuscarVersionMasReciente(string p_RutaXML)
      {
         XmlDocument lDoc = new XmlDocument();
         // External DTDs and entities are not resolved while loading.
         lDoc.XmlResolver = null;
         lDoc.Load(p_RutaXML);
         XmlNodeList lVers = lDoc.SelectSingleNode("/versions").ChildNodes;
         
         Version lVer;
         Version lVerTemp = null;

         foreach(XmlNode lNodo in lVers)
         {
            // Version compares each part as a number, so "1.10" ranks above "1.2". A node without
            // a "number" attribute throws.
            lVer = new Version(lNodo.Attributes["number"].Value);
            if(lVerTemp == null)
            {
               lVerTemp = lVer;
            }
            else if(lVerTemp.CompareTo(lVer) < 0)
            {
               lVerTemp = lVer;
            }
         }

         // Stays null when the root has no children.
         return lVerTemp;
      }
   }

   internal class SQLScriptArch
   {
      public enum MotorBD
      {
         MySQL
      }

      System.IO.StreamReader _archSQL;
      MotorBD _motor;

      public SQLScriptArch()
      {
         _motor = MotorBD.MySQL;
      }

      public void AbrirArchivoScript(string p_Path)
      {
         _archSQL = new System.IO.StreamReader(p_Path);
      }

      public void CerrarArchivo()
      {
         if (_archSQL != null)
         {
            _archSQL.Close();
         }
      }

      /// <summary>
      /// Builds the statement one character at a time, including the trailing ';'. A ';' inside
      /// single quotes does not end it, so "SET a='x;y';" comes back whole. At end of file the text
      /// read so far is returned, which may be empty.
      /// </summary>
      public string LeerSiguienteInstruccion()
      {
         int lCodChar = 0;
         string lsSigInstruccion = "";
         bool lbInComillas = false;
         bool lbEscapeC = false;

         while (!_archSQL.EndOfStream && (char.ConvertFromUtf32(lCodChar) != ";" || lbInComillas))
         {
            lCodChar = _archSQL.Read();
            if (char.ConvertFromUtf32(lCodChar) == "'" && !lbEscapeC)
            {
               lbInComillas = !lbInComillas;
            }
            // Set only for a backslash inside quotes that is not itself escaped. For 'it\'s', the
            // quote after the backslash does not close the string.
            lbEscapeC = lbInComillas && !lbEscapeC && char.ConvertFromUtf32(lCodChar) == "\\";
            lsSigInstruccion += char.ConvertFromUtf32(lCodChar);
         }

         return lsSigInstruccion;
      }
      
   }
}
