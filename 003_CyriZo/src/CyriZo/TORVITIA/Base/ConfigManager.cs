/*
 * Holds typed configuration parameters in a name-to-value map, filled first from the default XML
 * file and then overlaid with the user's file. Each param element carries the full name of its
 * type, which is used on load to turn the text back into a typed value with the invariant culture.
 * Export writes the same shape back out. The typed getters convert the stored object, and a name
 * that is not in the map throws TORVITIAException. Values set with SetParamValue stay in memory
 * until GuardarConfig writes them to the user file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace CyriZo.TORVITIA.Base
{
    /// <summary>
    /// Parámetros de configuración con tipo, leídos de un archivo del usuario sobre un archivo
    /// por defecto. Formato: &lt;config&gt;&lt;param name="Lang" type="System.String"&gt;es&lt;/param&gt;&lt;/config&gt;.
    /// Un parámetro que falta en el archivo del usuario toma el valor por defecto.
    /// </summary>
    public class ConfigManager
    {
        #region Constructors
        public ConfigManager(string p_UserFile, string p_DefaultFile)
        {
            _userFile = p_UserFile;
            _defaultFile = p_DefaultFile;
            // Defaults are loaded before the user file, so user values overwrite them and any
            // parameter missing from the user file keeps its default.
            SetearDefaults();
            if (File.Exists(_userFile))
            {
                leerArchivo(_userFile);
            }
        }
        #endregion

        #region Methods
        public object GetParamValue(string p_Name)
        {
            object v_val;
            if (!_valores.TryGetValue(p_Name, out v_val))
            {
                throw new TORVITIAException("Config: '" + p_Name + "'?");
            }
            return v_val;
        }

        public string GetParamValueStr(string p_Name)
        {
            return Convert.ToString(GetParamValue(p_Name), CultureInfo.InvariantCulture);
        }

        public bool GetParamValueBool(string p_Name)
        {
            return Convert.ToBoolean(GetParamValue(p_Name), CultureInfo.InvariantCulture);
        }

        public int GetParamValueInt32(string p_Name)
        {
            return Convert.ToInt32(GetParamValue(p_Name), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Guarda el valor con su tipo; se escribe al archivo con GuardarConfig.
        /// </summary>
        public void SetParamValue(string p_Name, object p_Value)
        {
            _valores[p_Name] = p_Value;
        }

        public void GuardarConfig()
        {
            ExportarConfig(_userFile);
        }

        public void ExportarConfig(string p_File)
        {
            string v_dir = Path.GetDirectoryName(p_File);
            // GetDirectoryName gives "" for a bare file name, which means the current directory,
            // so nothing is created in that case.
            if (v_dir != "" && !Directory.Exists(v_dir))
            {
                Directory.CreateDirectory(v_dir);
            }
            XmlDocument v_xml = new XmlDocument();
            v_xml.AppendChild(v_xml.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement v_root = v_xml.CreateElement("config");
            v_xml.AppendChild(v_root);
            foreach (KeyValuePair<string, object> v_par in _valores)
            {
                XmlElement v_param = v_xml.CreateElement("param");
                v_param.SetAttribute("name", v_par.Key);
                // A null value is written as System.String with empty text, so it reads back as ""
                // rather than null.
                v_param.SetAttribute("type", (v_par.Value == null ? typeof(string) : v_par.Value.GetType()).FullName);
                v_param.InnerText = Convert.ToString(v_par.Value, CultureInfo.InvariantCulture);
                v_root.AppendChild(v_param);
            }
            v_xml.Save(p_File);
        }

        public void ImportarConfig(string p_File)
        {
            leerArchivo(p_File);
        }

        /// <summary>
        /// Vuelve todos los parámetros a los del archivo por defecto.
        /// </summary>
        public void SetearDefaults()
        {
            _valores.Clear();
            // The default file is read when it exists, or when there is no user file. If the user
            // file exists but the default does not, the map starts empty.
            if (File.Exists(_defaultFile) || !File.Exists(_userFile))
            {
                leerArchivo(_defaultFile);
            }
        }

        private void leerArchivo(string p_File)
        {
            XmlDocument v_xml = new XmlDocument();
            // With no resolver, external resources referenced by the document are not fetched.
            v_xml.XmlResolver = null;
            v_xml.Load(p_File);
            foreach (XmlNode v_nodo in v_xml.SelectNodes("/config/param"))
            {
                Type v_tipo = Type.GetType(v_nodo.Attributes["type"].Value);
                // Assigning through the indexer means a later entry with the same name replaces
                // the earlier one.
                _valores[v_nodo.Attributes["name"].Value] = Convert.ChangeType(v_nodo.InnerText, v_tipo, CultureInfo.InvariantCulture);
            }
        }
        #endregion

        #region Instance Variables
        private string _userFile;
        private string _defaultFile;
        /// <summary>
        /// Sorted by name, so exported files list their parameters in name order.
        /// </summary>
        private SortedDictionary<string, object> _valores = new SortedDictionary<string, object>();
        #endregion
    }
}
