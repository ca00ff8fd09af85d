using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using System.Xml;

namespace TORVITIA
{
    /// <summary>
    /// Holds the environment XML in memory and maps typed preferences, screen positions and
    /// per-grid columns and filters onto the nodes under the "enviroment" root.
    /// </summary>
    class TORVITIAEnvironment
    {
        String _configPath;
        public String RutaArchivoConfig
        {
            get
            {
                return this._configPath;
            }
        }

        XmlDocument _archConfig;
        
        /// <summary>
        /// Almacena en memoria las configuraciones del entorno a partir de un archivo XML indicado.
        /// </summary>
        /// <param name="p_RutaArchConfig">Ruta del archivo XML con la configuración del entorno.</param>
        public TORVITIAEnvironment(String p_RutaArchConfig)
        {
            // The document must exist before CargarConfig runs, because loading fills this same
            // instance and every later call reads and writes it.
            _archConfig = new XmlDocument();
            this._configPath = p_RutaArchConfig;
            // Loading in the constructor means a missing configuration file makes construction
            // itself throw.
            this.CargarConfig();
        }

        /// <summary>
        /// Devuelve el valor en forma de cadena (String) de una clave del entorno indicada.
        /// </summary>
        /// <param name="p_Clave">Clave del entorno.</param>
        /// <param name="p_ForceAsString">Indica si forzar a cadena (true), o convertir al tipo asociado a la clave (false).</param>
        /// <returns>Devuelve el valor de la clave.</returns>
        public Object GetPropValue(String p_Clave, Boolean p_ForceAsString)
        {
            try
            {
                // The key is placed inside single quotes in the XPath text, so a key containing an
                // apostrophe gives an invalid expression, which is rethrown below as
                // TORVITIAException.
                XmlNode ex = this._archConfig.SelectSingleNode("enviroment/props/prop[@name='" + p_Clave + "']");
                if (ex == null)
                    return null;
                else
                {
                    // With p_ForceAsString set, the raw text is returned even when a type
                    // attribute is present, which is what GetPropValuePoint relies on.
                    if (!p_ForceAsString)
                    {
                        if (ex.Attributes["type"] != null)
                            return Convert.ChangeType(ex.InnerText, Type.GetType(ex.Attributes["type"].Value, true));
                        else
                            return ex.InnerText;
                    }
                    else
                        return ex.InnerText;
                    
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether a bad XPath, a bad type or a failed conversion, reaches the
                // caller as TORVITIAException with the key in its message.
                throw new TORVITIA.Base.TORVITIAException(MensajesEx.GetEnviProp.Replace("{0}", p_Clave), ex);
            }
        }

        /// <summary>
        /// Devuelve el valor en forma de cadena (String) de una clave del entorno indicada, convirtiendo (si se puede) a su tipo definido.
        /// </summary>
        /// <param name="p_Clave">Clave del entorno.</param>
        /// <returns>Devuelve el valor de la clave.</returns>
        public Object GetPropValue(String p_Clave)
        {
            return GetPropValue(p_Clave, false);
        }

        /// <summary>
        /// Extrae en un objeto Point el valor de una propiedad esperada en {x,y}, donde x,y son numeros enteros, tanto positivos como negativos.
        /// </summary>
        /// <param name="p_Clave">Clave del entorno.</param>
        /// <returns>Devuelve el punto almacenado en la clave.</returns>
        public System.Drawing.Point GetPropValuePoint(String p_Clave)
        {
            // A missing key yields null here, and the Replace call below then throws a
            // NullReferenceException that is not wrapped as TORVITIAException.
            String str = (String)GetPropValue(p_Clave, true);
            // This expects the text of Point.ToString, for example "{X=10,Y=-5}", which becomes
            // "10,-5" and then Point(10, -5).
            str = str.Replace("{X=", "").Replace("Y=", "").Replace("}", "");
            return new System.Drawing.Point(Convert.ToInt32(str.Split(',')[0]), Convert.ToInt32(str.Split(',')[1]));
        }

        /// <summary>
        /// Almacena en memoria un valor para una clave del entorno indicada.
        /// </summary>
        /// <param name="p_Clave">Clave del entorno.</param>
        /// <param name="p_Valor">Valor de la clave.</param>
        public void SetPropValue(String p_Clave, Object p_Valor)
        {
            // By default the value's type is recorded, so later reads convert back to that type.
            SetPropValue(p_Clave, p_Valor, true);
        }
        
        /// <summary>
        /// Almacena en memoria un valor para una clave del entorno indicada.
        /// </summary>
        /// <param name="p_Clave">Clave del entorno.</param>
        /// <param name="p_Valor">Valor de la clave.</param>
        /// <param name="p_GuardaTipo">Indica si guardar el tipo de la clave o no.</param>
        public void SetPropValue(String p_Clave, Object p_Valor, Boolean p_GuardaTipo)
        {
            try
            {
                XmlNode exNode = this._archConfig.SelectSingleNode("enviroment/props/prop[@name='" + p_Clave + "']");
                if (exNode == null)
                {
                    XmlNode node = this._archConfig.CreateNode(XmlNodeType.Element, "prop", null);
                    // This requires an existing /enviroment/props element, and a file without it
                    // fails here.
                    exNode = this._archConfig.SelectSingleNode(@"/enviroment/props").AppendChild(node);
                    XmlAttribute att = this._archConfig.CreateAttribute("name");
                    att.Value = p_Clave;
                    exNode.Attributes.Append(att);

                    // Guardamos el tipo de dato de la propiedad
                    if (p_GuardaTipo)
                    {
                        att = this._archConfig.CreateAttribute("type");
                        // A null value is recorded as System.String with empty text, so it reads
                        // back as "" and not as null.
                        if (p_Valor == null)
                            att.Value = System.String.Empty.GetType().FullName;
                        else
                            att.Value = p_Valor.GetType().FullName;
                        exNode.Attributes.Append(att);
                    }
                }
                // Guardamos el valor de la propiedad
                if (p_Valor != null)
                    exNode.InnerText = p_Valor.ToString();
                else
                    exNode.InnerText = "";
            }
            catch (Exception ex)
            {
                throw new TORVITIA.Base.TORVITIAException(MensajesEx.SetEnviProp.Replace("{0}", p_Clave), ex);
            }
        }

        /// <summary>
        /// Elimina un determinado parámetro del entorno.
        /// </summary>
        /// <param name="p_Clave">Clave del entorno.</param>
        public void RemoveProp(String p_Clave)
        {
            try
            {
                XmlNode ex = this._archConfig.SelectSingleNode("enviroment/props/prop[@name='" + p_Clave + "']");
                // Removing a key that does not exist does nothing.
                if (ex == null) return;
                ex.ParentNode.RemoveChild(ex);
            }
            catch (Exception ex)
            {
                throw new TORVITIA.Base.TORVITIAException(MensajesEx.DelEnviProp.Replace("{0}", p_Clave), ex);
            }
        }

        /// <summary>
        /// Método auxiliar para la obtención de las columnas del entorno almacenadas del formulario de una grilla indicada por su nombre.
        /// </summary>
        /// <param name="p_NomFrmGrilla">Nombre del formulario de una grilla.</param>
        public SortedList getColumnasGrilla(String p_NomFrmGrilla) {
            try {
                // Recargamos la configuración
                CargarConfig();
                // If the grid or its columns element is missing, SelectSingleNode returns null and
                // reading ChildNodes throws. The outer catch reports that as NoColGrilla.
                XmlNodeList exNodes = this._archConfig.SelectSingleNode("enviroment/grillas/grilla[@name='" + p_NomFrmGrilla + "']/columns").ChildNodes;
                if (exNodes == null) throw new TORVITIA.Base.TORVITIAException(MensajesEx.NoColGrilla);
                // A grid with an empty columns element counts as having no saved columns.
                if (exNodes.Count == 0) throw new TORVITIA.Base.TORVITIAException(MensajesEx.NoColGrilla);
                // Recuperamos cada columna almacenada con sus atributos
                ColumnaGrilla col;
                // The list is ordered by each column's KeyList, so that key decides the order
                // callers receive.
                SortedList cols = new SortedList();
                foreach (XmlNode node in exNodes) {
                    // Each column is read on its own. A column with an unparsable value, or whose
                    // KeyList repeats an earlier one, is left out and the rest still load.
                    try {
                        col = new ColumnaGrilla();
                        // Absent attributes leave the defaults of ColumnaGrilla in place, so files
                        // written with fewer attributes still load.
                        if (node.Attributes["alin"] != null)
                            col.Alineacion = (ColumnaGrilla.DatoGrillaAlign)Enum.Parse(typeof(ColumnaGrilla.DatoGrillaAlign), node.Attributes["alin"].Value, true);
                        if (node.Attributes["width"] != null)
                            col.Ancho = Convert.ToInt32(node.Attributes["width"].Value);
                        if (node.Attributes["field"] != null)
                            col.Campo = node.Attributes["field"].Value;
                        if (node.Attributes["key"] != null)
                            col.EsClave = Convert.ToBoolean(node.Attributes["key"].Value);
                        if (node.Attributes["export"] != null)
                            col.Exportable = Convert.ToBoolean(node.Attributes["export"].Value);
                        if (node.Attributes["order"] != null)
                            col.Ordenable = Convert.ToBoolean(node.Attributes["order"].Value);
                        if (node.Attributes["ordpos"] != null)
                            col.OrdenPos = Convert.ToInt32(node.Attributes["ordpos"].Value);
                        if (node.Attributes["datatype"] != null)
                            col.TipoDato = (ColumnaGrilla.DatoGrillaTipo)Enum.Parse(typeof(ColumnaGrilla.DatoGrillaTipo), node.Attributes["datatype"].Value, true);
                        if (node.Attributes["title"] != null)
                            col.Titulo = node.Attributes["title"].Value;
                        if (node.Attributes["visible"] != null)
                            col.Visible = Convert.ToBoolean(node.Attributes["visible"].Value);
                        cols.Add(col.KeyList, col);
                    } catch {}
                }
                return cols;
            } catch (Exception ex) {
                throw new TORVITIA.Base.TORVITIAException(MensajesEx.NoColGrilla, ex);
            }
        }

        /// <summary>
        /// Método para la gestión del entorno sobre la petición de almacenamiento de las columnas de una grilla específica. 
        /// </summary>
        /// <param name="p_NomFrmGrilla">Nombre del formulario de la grilla.</param>
        /// <param name="p_ColsGrilla">Colección de columnas a almacenar.</param>
        public void setColumnasGrilla(String p_NomFrmGrilla, SortedList p_ColsGrilla) {
            // Unlike the readers, this does not reload first. It writes into the document as it is
            // held in memory and saves all of it.
            try {
                // Buscamos en el árbol un nodo de la grilla indicada
                XmlNode exNodeGrilla = this._archConfig.SelectSingleNode("enviroment/grillas/grilla[@name='" + p_NomFrmGrilla + "']");
                // Creamos el nodo para la nueva grilla
                if (exNodeGrilla == null) {
                    exNodeGrilla = this.crearElementoGrilla(p_NomFrmGrilla);
                    XmlNode nodeCols = this._archConfig.CreateNode(XmlNodeType.Element, "columns", null);
                    // A new grid gets an empty columns element so the lookup below always finds
                    // one.
                    exNodeGrilla.AppendChild(nodeCols);
                } else {
                    // Comprobamos que existe el nodo de las columnas
                    if (exNodeGrilla.SelectSingleNode("columns") == null) {
                        XmlNode nodeCols = this._archConfig.CreateNode(XmlNodeType.Element, "columns", null);
                        exNodeGrilla.AppendChild(nodeCols);
                    }
                }
                // Agregamos cada nodo de la grilla con sus atributos
                XmlNode ColRoot = exNodeGrilla.SelectSingleNode("columns");
                XmlNode colsPrevias = ColRoot.CloneNode(true);
                try {
                    // RemoveAll clears both the children and any attributes of columns, so the
                    // stored set is fully replaced by p_ColsGrilla.
                    ColRoot.RemoveAll();
                    // Columns are written in the list's key order, which is the order
                    // getColumnasGrilla reads them back.
                    foreach (ColumnaGrilla col in p_ColsGrilla.GetValueList()) {
                        XmlNode node = this._archConfig.CreateNode(XmlNodeType.Element, "column", null);
                        ColRoot.AppendChild(node);
                        XmlAttribute att;
                        // Atributo de la alineación
                        att = this._archConfig.CreateAttribute("alin");
                        att.Value = col.Alineacion.ToString();
                        node.Attributes.Append(att);
                        // Atributo del ancho de columna
                        att = this._archConfig.CreateAttribute("width");
                        att.Value = col.Ancho.ToString();
                        node.Attributes.Append(att);
                        // Atributo del campo
                        att = this._archConfig.CreateAttribute("field");
                        // A null Campo or Titulo throws on ToString and ends the write through the
                        // catch below.
                        att.Value = col.Campo.ToString();
                        node.Attributes.Append(att);
                        // Atributo del indicador de la columna clave
                        att = this._archConfig.CreateAttribute("key");
                        att.Value = col.EsClave.ToString();
                        node.Attributes.Append(att);
                        // Atributo del indicador de la columna para exportar
                        att = this._archConfig.CreateAttribute("export");
                        att.Value = col.Exportable.ToString();
                        node.Attributes.Append(att);
                        // Atributo del indicador de la columna ordenable
                        att = this._archConfig.CreateAttribute("order");
                        att.Value = col.Ordenable.ToString();
                        node.Attributes.Append(att);
                        // Atributo de la posición del orden de la columna
                        att = this._archConfig.CreateAttribute("ordpos");
                        att.Value = col.OrdenPos.ToString();
                        node.Attributes.Append(att);
                        // Atributo del tipo de dato de la columna
                        att = this._archConfig.CreateAttribute("datatype");
                        att.Value = col.TipoDato.ToString();
                        node.Attributes.Append(att);
                        // Atributo del título de la columna
                        att = this._archConfig.CreateAttribute("title");
                        att.Value = col.Titulo.ToString();
                        node.Attributes.Append(att);
                        // Atributo del indicador de la columna visible
                        att = this._archConfig.CreateAttribute("visible");
                        att.Value = col.Visible.ToString();
                        node.Attributes.Append(att);
                    }
                    // Guardamos la configuración
                    GuardarConfig();
                } catch {
                    exNodeGrilla.ReplaceChild(colsPrevias, ColRoot);
                    throw;
                }
            } catch (Exception ex) {
                // Failures from finding or creating the grid node, or from writing its columns, reach this handler.
                throw new TORVITIA.Base.TORVITIAException("No se pudieron almacenar las columnas de la grilla.", ex);
            }
        }

        #region WHERE y HAVING

        /// <summary>
        /// Método que busca el SQL WHERE almacenado de la grilla indicada por su nombre de formulario.
        /// </summary>
        /// <param name="p_NomFrmGrilla">Nombre del formulario de la grilla.</param>
        /// <returns>Devuelve el valor del SQL WHERE almacenado en el entorno.</returns>
        public String getWhereGrilla(String p_NomFrmGrilla) {
            try {
                // Recargamos la configuración
                CargarConfig();
                XmlNode exNode = this._archConfig.SelectSingleNode("enviroment/grillas/grilla[@name='" + p_NomFrmGrilla + "']");
                // An unknown grid throws. A known grid without a filter returns "".
                if (exNode == null)
                    throw new TORVITIA.Base.TORVITIAException(MensajesEx.NoColGrilla);
                else
                    if (exNode.Attributes["SQLWhere"] != null)
                    return exNode.Attributes["SQLWhere"].Value;
                else
                    return "";
            } catch (Exception ex) {
                throw new TORVITIA.Base.TORVITIAException(MensajesEx.GetFiltroGrilla + " (Where)", ex);
            }
        }
        
        /// <summary>
        /// Método de inserción o modificación del almacenamiento en entorno del SQL WHERE de la grilla indicada por su nombre de formulario.
        /// </summary>
        /// <param name="p_NomFrmGrilla">Nombre del formulario de la grilla.</param>
        /// <param name="p_SQLWhere">Cadena SQL a guardar o escoger para la grilla.</param>
        public void setWhereGrilla(String p_NomFrmGrilla, String p_SQLWhere) {
            try {
                // Buscamos en el árbol un nodo de la grilla indicada
                XmlNode exNodeGrilla = this._archConfig.SelectSingleNode("enviroment/grillas/grilla[@name='" + p_NomFrmGrilla + "']");
                // Creamos el nodo para la nueva grilla
                if (exNodeGrilla == null)
                    exNodeGrilla = this.crearElementoGrilla(p_NomFrmGrilla);
                // Modificación de la cadena
                XmlAttribute att = exNodeGrilla.Attributes["SQLWhere"];
                // A null, empty or whitespace-only filter removes the attribute, so getWhereGrilla
                // later returns "".
                if ((p_SQLWhere == null) || (p_SQLWhere.Trim() == "")) {
                    if (att != null) exNodeGrilla.Attributes.Remove(att);
                }
                else {
                    if (att == null) att = this._archConfig.CreateAttribute("SQLWhere");
                    att.Value = p_SQLWhere;
                    // Appending an attribute whose name is already present replaces it, so reusing
                    // the found attribute keeps a single SQLWhere.
                    exNodeGrilla.Attributes.Append(att);
                }
            } catch (Exception ex) {
                throw new TORVITIA.Base.TORVITIAException(MensajesEx.SetFiltroGrilla + " (Where)", ex);
            }
        }

        /// <summary>
        /// Método que busca el SQL HAVING almacenado de la grilla indicada por su nombre de formulario.
        /// </summary>
        /// <param name="p_NomFrmGrilla">Nombre del formulario de la grilla.</param>
        /// <returns>Devuelve el valor del SQL HAVING almacenado en el entorno.</returns>
        public String getHavingGrilla(String p_NomFrmGrilla) {
            try {
                // Recargamos la configuración
                CargarConfig();
                XmlNode exNode = this._archConfig.SelectSingleNode("enviroment/grillas/grilla[@name='" + p_NomFrmGrilla + "']");
                // An unknown grid throws. A known grid without a filter returns "".
                if (exNode == null)
                    throw new TORVITIA.Base.TORVITIAException(MensajesEx.NoColGrilla);
                else
                    if (exNode.Attributes["SQLHaving"] != null)
                    return exNode.Attributes["SQLHaving"].Value;
                else
                    return "";
            } catch (Exception ex) {
                throw new TORVITIA.Base.TORVITIAException(MensajesEx.GetFiltroGrilla + " (Having)", ex);
            }
        }

        /// <summary>
        /// Método de inserción o modificación del almacenamiento en entorno del SQL HAVING de la grilla indicada por su nombre de formulario.
        /// </summary>
        /// <param name="p_NomFrmGrilla">Nombre del formulario de la grilla.</param>
        /// <param name="p_SQLHaving">Cadena SQL a guardar o escoger para la grilla.</param>
        public void setHavingGrilla(String p_NomFrmGrilla, String p_SQLHaving) {
            try {
                // Buscamos en el árbol un nodo de la grilla indicada
                XmlNode exNodeGrilla = this._archConfig.SelectSingleNode("enviroment/grillas/grilla[@name='" + p_NomFrmGrilla + "']");
                // Creamos el nodo para la nueva grilla
                if (exNodeGrilla == null)
                    exNodeGrilla = this.crearElementoGrilla(p_NomFrmGrilla);
                // Modificación de la cadena
                XmlAttribute att = exNodeGrilla.Attributes["SQLHaving"];
                // A null, empty or whitespace-only filter removes the attribute, so
                // getHavingGrilla later returns "".
                if ((p_SQLHaving == null) || (p_SQLHaving.Trim() == "")) {
                    if (att != null) exNodeGrilla.Attributes.Remove(att);
                }
                else {
                    if (att == null) att = this._archConfig.CreateAttribute("SQLHaving");
                    att.Value = p_SQLHaving;
                    // Only the in-memory document changes here. Until GuardarConfig runs, the next
                    // reload from disk drops this value.
                    exNodeGrilla.Attributes.Append(att);
                }
            } catch (Exception ex) {
                throw new TORVITIA.Base.TORVITIAException(MensajesEx.SetFiltroGrilla + " (Having)", ex);
            }
        }

        #endregion

        /// <summary>
        /// Adds a grid element named after its form under /enviroment/grillas, and that parent
        /// element must already exist.
        /// </summary>
        private XmlNode crearElementoGrilla(String p_NomFrmGrilla) {
            XmlNode exNodeGrilla = this._archConfig.CreateNode(XmlNodeType.Element, "grilla", null);
            this._archConfig.SelectSingleNode("enviroment/grillas").AppendChild(exNodeGrilla);
            XmlAttribute att = this._archConfig.CreateAttribute("name");
            att.Value = p_NomFrmGrilla;
            exNodeGrilla.Attributes.Append(att);
            return exNodeGrilla;
        }
        
        /// <summary>
        /// Método para importar de disco las configuraciones almacenadas en el XML del entorno.
        /// </summary>
        public void CargarConfig()
        {
            // The file must already exist, so neither loading nor saving creates a new
            // configuration file.
            if (!File.Exists(this._configPath))
                throw new TORVITIA.Base.TORVITIAException("No se ha indicado un archivo de configuración.");
            // Loading replaces the current contents of the document with what is on disk.
            this._archConfig.Load(this._configPath);
        }
        
        /// <summary>
        /// Método para almacenar en el disco las configuraciones del entorno declaradas en jerarquía del XML.
        /// </summary>
        public void GuardarConfig()
        {
            if (!File.Exists(this._configPath))
                throw new TORVITIA.Base.TORVITIAException("No se ha indicado un archivo de configuración.");

            // This writes every pending in-memory change at once, including props and filters set
            // since the last load.
            this._archConfig.Save(this._configPath);
        }

    }
}
