/*
 * Reads and writes an XML settings file whose root element is enviroment. It holds named,
 * optionally typed properties under props, per-grid settings under grillas/grilla elements keyed
 * by name, and subpanel layout under todaypanel. The per-grid settings are the column layout, SQL
 * WHERE and HAVING text, position and size. One XmlDocument, loaded by the constructor, is shared
 * by every method; setters edit it in memory, and only SaveConfig writes it back, which
 * SetColumnasGrilla and SetTodayPanelSubpanels call themselves. The grid getters and
 * GetTodayPanelSubpanels call LoadConfig first, which rereads the file and drops unsaved edits, so
 * callers must save after the other setters before using those getters.
 */
#region  Import
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using CyriZo.TORVITIA;
#endregion

namespace CyriZo.TORVITIA.Base.WinForms
{
    /// <summary>
    /// Holds the parsed configuration document and the path it is loaded from and saved to; every
    /// read and write goes through _configXMLFile, and failures are wrapped in TORVITIAException
    /// with a message naming the key or grid.
    /// </summary>
    public class TORVITIAEnvironment
    {
        /// <summary>
        /// Objeto XML que representa el archivo de configuración del sistema.
        /// </summary>
        private XmlDocument _configXMLFile;

        /// <summary>
        /// Path al archivo de configuración del sistema.
        /// </summary>
        public string ConfigFilePath { get { return _configFilePath; } }
        /// <summary>
        /// Set once by the constructor and used by both LoadConfig and SaveConfig, so the file read
        /// is always the file overwritten.
        /// </summary>
        private string _configFilePath;

        #region Constructors

        /// <summary>
        /// Loads the file immediately, so constructing with a path that does not exist throws the
        /// TORVITIAException raised by LoadConfig.
        /// </summary>
        public TORVITIAEnvironment(string configFilePath) {
            _configXMLFile = new XmlDocument();
            // With no resolver, the document does not fetch external DTDs or entities referenced
            // by the file while loading.
            _configXMLFile.XmlResolver = null;
            _configFilePath = configFilePath;
            LoadConfig();
        }
        #endregion

        
        /// <summary>
        /// Busca la configuracion de la propiedad indicada.
        /// Devuelve null si la propiedad no existe.
        /// </summary>
        /// <param name="p_Clave">Nombre de la propiedad.</param>
        /// <param name="p_ForceAsString">Si es true, devuelve el valor convertido a string.</param>
        public object GetPropValue(string p_Clave, bool p_ForceAsString) {
            try {
                // The path is relative to the document node, so it matches prop elements under
                // props under the root element enviroment; when a name appears more than once, the
                // first match wins.
                XmlNode node = _configXMLFile.SelectSingleNode("enviroment/props/prop[@name='" + p_Clave + "']");
                if (node == null) return null;
                // With p_ForceAsString false and type="System.Int32", the text "42" comes back as
                // a boxed int 42; with no type attribute, or with p_ForceAsString true, the raw
                // string "42" is returned.
                if (!p_ForceAsString && node.Attributes["type"] != null) {
                    // The type attribute must be an assembly-qualified name or a core-library type
                    // such as System.Int32. GetType with true throws otherwise, and this is
                    // rethrown as TORVITIAException.
                    return Convert.ChangeType(node.InnerText, Type.GetType(node.Attributes["type"].Value, true));
                } else {
                    return node.InnerText;
                }
            } catch (Exception ex) {
                // Any failure, including text that cannot be converted to the stored type, is
                // rethrown with the key put in place of {0} in the message.
                throw new TORVITIAException(MensajesEx.GetEnviProp.Replace("{0}", p_Clave), ex);
            }
        }

        /// <summary>
        /// Busca la configuracion de la propiedad indicada.
        /// Devuelve null si la propiedad no existe.
        /// </summary>
        /// <param name="p_Clave">Nombre de la propiedad.</param>
        public object GetPropValue(string p_Clave) {
            // Returns a typed value whenever the prop carries a type attribute, and the raw text
            // otherwise.
            return GetPropValue(p_Clave, false);
        }

        /// <summary>
        /// Parses text in the form Point.ToString produces: "{X=10,Y=20}" loses its braces and
        /// labels to become "10,20", which gives Point(10, 20). The property must exist, since a
        /// null value fails at Replace, and these errors are not wrapped in TORVITIAException.
        /// </summary>
        public Point GetPropValuePoint(string p_Clave) {
            string strPoint = (string) GetPropValue(p_Clave, true);
            strPoint = strPoint.Replace("{X=", "").Replace("Y=", "").Replace("}", "");
            return new Point(Convert.ToInt32(strPoint.Split(',')[0]), Convert.ToInt32(strPoint.Split(',')[1]));
        }

        /// <summary>
        /// Guarda un valor para una propiedad manteniendo el tipo de dato.
        /// </summary>
        /// <param name="p_Clave">Nombre de la propiedad.</param>
        /// <param name="p_Valor">Valor de la propiedad.</param>
        public void SetPropValue(string p_Clave, object p_Valor) {
            // Defaults to recording the value's type, so a later GetPropValue can convert the text
            // back.
            SetPropValue(p_Clave, p_Valor, true);
        }

        /// <summary>
        /// Guarda un valor para una propiedad, eligiendo si guardarla o no con su tipo de dato.
        /// </summary>
        /// <param name="p_Clave">Nombre de la propiedad.</param>
        /// <param name="p_Valor">Valor de la propiedad.</param>
        /// <param name="p_GuardaTipo">Si guardar o no el tipo de dato de la propiedad.</param>
        public void SetPropValue(string p_Clave, object p_Valor, bool p_GuardaTipo) {
            try {
                XmlNode node = _configXMLFile.SelectSingleNode("enviroment/props/prop[@name='" + p_Clave + "']");
                // A type attribute is written only when the prop is created; for an existing prop
                // only the text changes, so its stored type stays as it was even if p_Valor has
                // another type.
                if (node == null) {
                    XmlNode newElem = _configXMLFile.CreateNode(XmlNodeType.Element, "prop", null);
                    // Needs props to exist under the root; if it is missing, SelectSingleNode
                    // returns null and the resulting exception is wrapped below.
                    node = _configXMLFile.SelectSingleNode("/enviroment/props").AppendChild(newElem);
                    XmlAttribute newAttr = _configXMLFile.CreateAttribute("name");
                    newAttr.Value = p_Clave;
                    node.Attributes.Append(newAttr);
                    if (p_GuardaTipo) {
                        newAttr = _configXMLFile.CreateAttribute("type");
                        // Null is recorded as System.String with empty text, so it reads back as
                        // an empty string rather than null.
                        if (p_Valor == null) {
                            newAttr.Value = "System.String";
                        } else {
                            newAttr.Value = p_Valor.GetType().FullName;
                        }
                        node.Attributes.Append(newAttr);
                    }
                }
                if (p_Valor == null) {
                    node.InnerText = "";
                } else {
                    // ToString uses the current culture, as Convert.ChangeType does when
                    // GetPropValue reads the value back; the edit stays in memory until
                    // SaveConfig.
                    node.InnerText = p_Valor.ToString();
                }
            } catch (Exception ex) {
                throw new TORVITIAException(MensajesEx.SetEnviProp.Replace("{0}", p_Clave), ex);
            }
        }

        /// <summary>
        /// Removing a prop that does not exist does nothing; the removal is in memory only until
        /// SaveConfig.
        /// </summary>
        public void RemoveProp(string p_Clave) {
            try {
                XmlNode node = _configXMLFile.SelectSingleNode("enviroment/props/prop[@name='" + p_Clave + "']");
                if (node == null) return;
                node.ParentNode.RemoveChild(node);
            } catch (Exception ex) {
                throw new TORVITIAException(MensajesEx.DelEnviProp.Replace("{0}", p_Clave), ex);
            }
        }

        /// <summary>
        /// Rereads the file, then builds one ColumnaGrilla per child of the grid's columns element,
        /// setting only the properties whose attributes are present. Booleans accept True or False
        /// in any case and enum names match ignoring case, which covers what SetColumnasGrilla
        /// writes.
        /// </summary>
        public SortedList getColumnasGrilla(string frmGridName) {
            try {
                LoadConfig();
                // If the grid or its columns element is missing, SelectSingleNode returns null and
                // ChildNodes throws. The outer catch then turns that into the NoColGrilla
                // TORVITIAException, the same one thrown for an empty list.
                XmlNodeList nodes = _configXMLFile.SelectSingleNode("enviroment/grillas/grilla[@name='" + frmGridName + "']/columns").ChildNodes;
                if (nodes == null) throw new TORVITIAException(MensajesEx.NoColGrilla);
                if (nodes.Count == 0) throw new TORVITIAException(MensajesEx.NoColGrilla);
                //donde se guardaran las columnas ordenadas por su key; a fin de que se genere la grilla con el mismo orden que tiene asignado en el catalogo.
                SortedList orderedList = new SortedList();
                ColumnaGrilla dato;
                foreach (XmlNode node in nodes) {
                    // A child whose attributes fail to parse, or whose KeyList is already in the
                    // list, is skipped without an error, so the result can hold fewer columns than
                    // the file.
                    try {
                        dato = new ColumnaGrilla();
                        if (node.Attributes["alin"] != null) dato.Alineacion = (ColumnaGrilla.DatoGrillaAlign)Enum.Parse(typeof(ColumnaGrilla.DatoGrillaAlign), node.Attributes["alin"].Value, true);
                        if (node.Attributes["width"] != null) dato.Ancho = Convert.ToInt32(node.Attributes["width"].Value);
                        if (node.Attributes["field"] != null) dato.FieldName = node.Attributes["field"].Value;
                        if (node.Attributes["key"] != null) dato.EsClave = Convert.ToBoolean(node.Attributes["key"].Value);
                        if (node.Attributes["export"] != null) dato.Exportable = Convert.ToBoolean(node.Attributes["export"].Value);
                        if (node.Attributes["order"] != null) dato.Ordenable = Convert.ToBoolean(node.Attributes["order"].Value);
                        if (node.Attributes["ordpos"] != null) dato.OrdenPos = Convert.ToInt32(node.Attributes["ordpos"].Value);
                        if (node.Attributes["datatype"] != null) dato.TipoDato = (ColumnaGrilla.DatoGrillaTipo)Enum.Parse(typeof(ColumnaGrilla.DatoGrillaTipo), node.Attributes["datatype"].Value, true);
                        if (node.Attributes["title"] != null) dato.Title = node.Attributes["title"].Value;
                        if (node.Attributes["visible"] != null) dato.Visible = Convert.ToBoolean(node.Attributes["visible"].Value);
                        // KeyList decides the position of the column in the returned list.
                        orderedList.Add(dato.KeyList, dato);
                    } catch {}
                }
                return orderedList;
            } catch (Exception ex) {
                throw new TORVITIAException(MensajesEx.NoColGrilla, ex);
            }
        }

        /// <summary>
        /// Takes a list of columns and stores them in the xml configuration file
        /// </summary>
        /// <param name="frmGridName">The string to be used as the grid name (normally the form's name)</param>
        /// <param name="gridColumns">A sorted list of the columns which will be stored</param>
        public void SetColumnasGrilla(string frmGridName, SortedList<string, ColumnaGrilla > gridColumns) {
            try {
                // Creates the grilla and its columns element when missing, so this works for a
                // grid never stored before; it still needs enviroment/grillas to exist.
                XmlNode nGridElement = _configXMLFile.SelectSingleNode("enviroment/grillas/grilla[@name='" + frmGridName + "']");
                XmlNode nGridColumns;
                if (nGridElement == null) {
                    nGridElement = createGridElement(frmGridName);
                    nGridColumns = _configXMLFile.CreateNode(XmlNodeType.Element, "columns", null);
                    nGridElement.AppendChild(nGridColumns);
                } else {
                    nGridColumns = nGridElement.SelectSingleNode("columns");
                    if (nGridColumns == null) {
                        nGridColumns = _configXMLFile.CreateNode(XmlNodeType.Element, "columns", null);
                        nGridElement.AppendChild(nGridColumns);
                    }
                }
                // A deep copy of the current columns element lets the catch below restore it if
                // writing or saving fails.
                XmlNode nPrevColumns = nGridColumns.CloneNode(true);
                try
                {
                    // RemoveAll drops any attributes on the columns element as well as the old
                    // column children.
                    nGridColumns.RemoveAll();
                    XmlNode nColumn;
                    XmlAttribute newAttr;
                    // Columns are written in the order of gridColumns' string keys, and the file
                    // keeps that order.
                    foreach (ColumnaGrilla col in gridColumns.Values)
                    {
                        nColumn = _configXMLFile.CreateNode(XmlNodeType.Element, "column", null);
                        nGridColumns.AppendChild(nColumn);

                        newAttr = _configXMLFile.CreateAttribute("alin");
                        // Enum values are written by name and booleans as True or False through
                        // ToString, forms that getColumnasGrilla parses back.
                        newAttr.Value = col.Alineacion.ToString();
                        nColumn.Attributes.Append(newAttr);

                        newAttr = _configXMLFile.CreateAttribute("width");
                        newAttr.Value = col.Ancho.ToString();
                        nColumn.Attributes.Append(newAttr);

                        newAttr = _configXMLFile.CreateAttribute("field");
                        // FieldName and Title must be non-null, or this throws, the columns held
                        // before are put back and the caller gets the error.
                        newAttr.Value = col.FieldName.ToString();
                        nColumn.Attributes.Append(newAttr);

                        newAttr = _configXMLFile.CreateAttribute("key");
                        newAttr.Value = col.EsClave.ToString();
                        nColumn.Attributes.Append(newAttr);

                        newAttr = _configXMLFile.CreateAttribute("export");
                        newAttr.Value = col.Exportable.ToString();
                        nColumn.Attributes.Append(newAttr);

                        newAttr = _configXMLFile.CreateAttribute("order");
                        newAttr.Value = col.Ordenable.ToString();
                        nColumn.Attributes.Append(newAttr);

                        newAttr = _configXMLFile.CreateAttribute("ordpos");
                        newAttr.Value = col.OrdenPos.ToString();
                        nColumn.Attributes.Append(newAttr);

                        newAttr = _configXMLFile.CreateAttribute("datatype");
                        newAttr.Value = col.TipoDato.ToString();
                        nColumn.Attributes.Append(newAttr);

                        newAttr = _configXMLFile.CreateAttribute("title");
                        newAttr.Value = col.Title.ToString();
                        nColumn.Attributes.Append(newAttr);

                        newAttr = _configXMLFile.CreateAttribute("visible");
                        newAttr.Value = col.Visible.ToString();
                        nColumn.Attributes.Append(newAttr);

                    }
                    // Saving writes the whole document, so unsaved edits made earlier by the other
                    // setters are persisted too.
                    this.SaveConfig();
                }
                catch
                {
                    // Swaps the copy back in place of the partly rebuilt element, then rethrows so
                    // the outer catch wraps the error.
                    nGridElement.ReplaceChild(nPrevColumns, nGridColumns);
                    throw;
                }
            } catch (Exception ex) {
                throw new TORVITIAException("No se pudieron almacenar las columnas de la grilla.", ex);
            }
        }

        /// <summary>
        /// Rereads the file; an unknown grid is an error, while a known grid without SQLWhere gives
        /// an empty string.
        /// </summary>
        public string GetWhereGrilla(string frmGridName) {
            try {
                LoadConfig();
                XmlNode node = _configXMLFile.SelectSingleNode("enviroment/grillas/grilla[@name='" + frmGridName + "']");
                if (node == null) throw new TORVITIAException(MensajesEx.NoColGrilla);
                if (node.Attributes["SQLWhere"] != null) return node.Attributes["SQLWhere"].Value;
                return "";
            } catch (Exception ex) {
                throw new TORVITIAException(MensajesEx.GetFiltroGrilla + " (Where)", ex);
            }
        }

        /// <summary>
        /// Null or whitespace-only text removes the attribute, so GetWhereGrilla then returns an
        /// empty string; nothing is saved here.
        /// </summary>
        public void SetWhereGrilla(string frmGridName, string p_SQLWhere) {
            try {
                XmlNode nGridElement = _configXMLFile.SelectSingleNode("enviroment/grillas/grilla[@name='" + frmGridName + "']");
                if (nGridElement == null)
                    nGridElement = createGridElement(frmGridName);
                XmlAttribute nAttribute = nGridElement.Attributes["SQLWhere"];
                if (p_SQLWhere == null || p_SQLWhere.Trim() == "") {
                    if (nAttribute != null) nGridElement.Attributes.Remove(nAttribute);
                } else {
                    if (nAttribute == null)
                        nAttribute = _configXMLFile.CreateAttribute("SQLWhere");
                    nAttribute.Value = p_SQLWhere;
                    // The collection holds one attribute per name, so appending keeps a single
                    // SQLWhere on the element.
                    nGridElement.Attributes.Append(nAttribute);
                }
            } catch (Exception ex) {
                throw new TORVITIAException(MensajesEx.SetFiltroGrilla + " (Where)", ex);
            }
        }

        /// <summary>
        /// Same rules as GetWhereGrilla, for the SQLHaving attribute; the file is reread first.
        /// </summary>
        public string GetHavingGrilla(string frmGridName) {
            try {
                LoadConfig();
                XmlNode node = _configXMLFile.SelectSingleNode("enviroment/grillas/grilla[@name='" + frmGridName + "']");
                if (node == null) throw new TORVITIAException(MensajesEx.NoColGrilla);
                if (node.Attributes["SQLHaving"] != null) return node.Attributes["SQLHaving"].Value;
                return "";
            } catch (Exception ex) {
                throw new TORVITIAException(MensajesEx.GetFiltroGrilla + " (Having)", ex);
            }
        }

        /// <summary>
        /// Null or whitespace-only text removes SQLHaving; otherwise it is created or overwritten,
        /// in memory only until SaveConfig.
        /// </summary>
        public void SetHavingGrilla(string frmGridName, string p_SQLHaving) {
            try {
                XmlNode nGridElement = _configXMLFile.SelectSingleNode("enviroment/grillas/grilla[@name='" + frmGridName + "']");
                if (nGridElement == null)
                    nGridElement = createGridElement(frmGridName);
                XmlAttribute nAttribute = nGridElement.Attributes["SQLHaving"];
                if (p_SQLHaving == null || p_SQLHaving.Trim() == "") {
                    if (nAttribute != null) nGridElement.Attributes.Remove(nAttribute);
                } else {
                    if (nAttribute == null)
                        nAttribute = _configXMLFile.CreateAttribute("SQLHaving");
                    nAttribute.Value = p_SQLHaving;
                    nGridElement.Attributes.Append(nAttribute);
                }
            } catch (Exception ex) {
                throw new TORVITIAException(MensajesEx.SetFiltroGrilla + " (Having)", ex);
            }
        }

        /// <summary>
        /// A missing posx or posy leaves that coordinate at 0, while text that is not an integer
        /// makes the call throw.
        /// </summary>
        public Point GetGridPosition(string frmGridName) {
            try {
                LoadConfig();
                Point point = new Point();
                XmlNode node = _configXMLFile.SelectSingleNode("enviroment/grillas/grilla[@name='" + frmGridName + "']");
                if (node == null) throw new TORVITIAException(MensajesEx.NoGridProp);
                if (node.Attributes["posx"] != null) point.X = Convert.ToInt32(node.Attributes["posx"].Value);
                if (node.Attributes["posy"] != null) point.Y = Convert.ToInt32(node.Attributes["posy"].Value);
                return point;
            } catch (Exception ex) {
                throw new TORVITIAException(MensajesEx.NoGridProp + " (Pos)", ex);
            }
        }

        public void SetGridPosition(string frmGridName, Point position) {
            try {
                XmlNode nGridElement = _configXMLFile.SelectSingleNode("enviroment/grillas/grilla[@name='" + frmGridName + "']");
                if (nGridElement == null)
                    nGridElement = createGridElement(frmGridName);
                XmlAttribute nAttributeX = nGridElement.Attributes["posx"];
                XmlAttribute nAttributeY = nGridElement.Attributes["posy"];
                // Point.IsEmpty holds only for (0, 0), so that position removes both attributes
                // and still reads back as (0, 0); a point such as (0, 5) writes posx=0 and posy=5.
                if (position.IsEmpty) {
                    if (nAttributeX != null) nGridElement.Attributes.Remove(nAttributeX);
                    if (nAttributeY != null) nGridElement.Attributes.Remove(nAttributeY);
                } else {
                    if (nAttributeX == null)
                        nAttributeX = _configXMLFile.CreateAttribute("posx");
                    nAttributeX.Value = position.X.ToString();
                    nGridElement.Attributes.Append(nAttributeX);

                    if (nAttributeY == null)
                        nAttributeY = _configXMLFile.CreateAttribute("posy");
                    nAttributeY.Value = position.Y.ToString();
                    nGridElement.Attributes.Append(nAttributeY);
                }
            } catch (Exception ex) {
                throw new TORVITIAException(MensajesEx.SetGridProp + " (Pos)", ex);
            }
        }

        /// <summary>
        /// A missing width or height leaves that dimension at 0, and the file is reread first, as
        /// in GetGridPosition.
        /// </summary>
        public Size GetGridSize(string frmGridName) {
            try {
                LoadConfig();
                Size gridSize = new Size();
                XmlNode node = _configXMLFile.SelectSingleNode("enviroment/grillas/grilla[@name='" + frmGridName + "']");
                if (node == null) throw new TORVITIAException(MensajesEx.NoGridProp);
                if (node.Attributes["width"] != null) gridSize.Width = Convert.ToInt32(node.Attributes["width"].Value);
                if (node.Attributes["height"] != null) gridSize.Height = Convert.ToInt32(node.Attributes["height"].Value);
                return gridSize;
            } catch (Exception ex) {
                throw new TORVITIAException(MensajesEx.NoGridProp + " (Size)", ex);
            }
        }

        public void SetGridSize(string frmGridName, Size gridSize) {
            try {
                XmlNode nGridElement = _configXMLFile.SelectSingleNode("enviroment/grillas/grilla[@name='" + frmGridName + "']");
                if (nGridElement == null)
                    nGridElement = createGridElement(frmGridName);
                XmlAttribute nAttributeX = nGridElement.Attributes["width"];
                XmlAttribute nAttributeY = nGridElement.Attributes["height"];
                // Size.IsEmpty holds only for (0, 0), which removes both attributes; a size such
                // as (120, 0) writes width=120 and height=0.
                if (gridSize.IsEmpty) {
                    if (nAttributeX != null) nGridElement.Attributes.Remove(nAttributeX);
                    if (nAttributeY != null) nGridElement.Attributes.Remove(nAttributeY);
                } else {
                    if (nAttributeX == null)
                        nAttributeX = _configXMLFile.CreateAttribute("width");
                    nAttributeX.Value = gridSize.Width.ToString();
                    nGridElement.Attributes.Append(nAttributeX);

                    if (nAttributeY == null)
                        nAttributeY = _configXMLFile.CreateAttribute("height");
                    nAttributeY.Value = gridSize.Height.ToString();
                    nGridElement.Attributes.Append(nAttributeY);
                }
            } catch (Exception ex) {
                throw new TORVITIAException(MensajesEx.SetGridProp + " (Size)", ex);
            }
        }

        /// <summary>
        /// Appends an unsaved grilla element named frmGridName under enviroment/grillas without
        /// checking for an existing one, so callers look it up first; a missing grillas makes this
        /// throw into the caller's catch.
        /// </summary>
        private XmlNode createGridElement(string frmGridName) {
            XmlNode nGridElement = _configXMLFile.CreateNode(XmlNodeType.Element, "grilla", null);
            _configXMLFile.SelectSingleNode("enviroment/grillas").AppendChild(nGridElement);
            XmlAttribute newAttr = _configXMLFile.CreateAttribute("name");
            newAttr.Value = frmGridName;
            nGridElement.Attributes.Append(newAttr);
            return nGridElement;
        }

        /// <summary>
        /// Rereads the file and maps each child of todaypanel to a PanelDisplayConfig keyed by its
        /// name. Returns null, not an empty dictionary, when the element is missing or has no
        /// children.
        /// </summary>
        public Dictionary<string, PanelDisplayConfig> GetTodayPanelSubpanels()
        {
            Dictionary<string, PanelDisplayConfig> subpanels = null;
            try
            {
                this.LoadConfig();
                XmlNodeList nodes = null;
                try
                {
                    // A missing todaypanel makes SelectSingleNode return null; the exception from
                    // ChildNodes is caught, so nodes stays null and the method returns null.
                    nodes = _configXMLFile.SelectSingleNode("enviroment/todaypanel").ChildNodes;
                }
                catch { }
                if (nodes == null || nodes.Count == 0) return null;
                subpanels = new Dictionary<string, PanelDisplayConfig>();
                
                PanelDisplayConfig cfg;
                foreach (XmlNode node in nodes)
                {
                    // An entry with a value that fails to parse, or whose name is already in the
                    // dictionary, is skipped without an error.
                    try
                    {
                        cfg = new PanelDisplayConfig();
                        if (node.Attributes["name"] != null) cfg.Name = node.Attributes["name"].Value;
                        if (node.Attributes["row"] != null) cfg.Row = Convert.ToInt32(node.Attributes["row"].Value);
                        if (node.Attributes["column"] != null) cfg.Column = Convert.ToInt32(node.Attributes["column"].Value);
                        if (node.Attributes["collapsed"] != null) cfg.Collapsed = Convert.ToBoolean(node.Attributes["collapsed"].Value);
                        subpanels.Add(cfg.Name, cfg);
                    }
                    catch { }
                }
                return subpanels;
            }
            catch (Exception ex)
            {
                throw new TORVITIAException("Couldn't load subpanels", ex);
            }
        }

        /// <summary>
        /// Takes a dictionary list of today subpanels display configuration and stores them in the xml configuration file
        /// </summary>
        /// <param name="subpanels">The subpanels display configuration, keyed by subpanel name, which will be stored</param>
        public void SetTodayPanelSubpanels(Dictionary<string, PanelDisplayConfig > subpanels)
        {
            try
            {
              
                // Replaces all children of todaypanel with one subpanel element per dictionary
                // value, then saves the whole document; the dictionary keys themselves are not
                // written.
                XmlNode nSubpanelsElement = _configXMLFile.SelectSingleNode("enviroment/todaypanel");
                if (nSubpanelsElement == null)
                {
                    nSubpanelsElement = createTodayPanelElement();
                }
                try
                {
                    // Clearing first means subpanels absent from the dictionary are dropped from
                    // the file.
                    nSubpanelsElement.RemoveAll();
                    XmlNode nSubpanel;
                    XmlAttribute newAttr;
                    // Entries are written in the dictionary's enumeration order;
                    // GetTodayPanelSubpanels keys them by name, so their position in the file does
                    // not matter on reading.
                    foreach (PanelDisplayConfig cfg in subpanels.Values)
                    {
                        nSubpanel = _configXMLFile.CreateNode(XmlNodeType.Element, "subpanel", null);
                        nSubpanelsElement.AppendChild(nSubpanel);

                        newAttr = _configXMLFile.CreateAttribute("name");
                        newAttr.Value = cfg.Name.ToString();
                        nSubpanel.Attributes.Append(newAttr);

                        newAttr = _configXMLFile.CreateAttribute("row");
                        newAttr.Value = cfg.Row.ToString();
                        nSubpanel.Attributes.Append(newAttr);

                        newAttr = _configXMLFile.CreateAttribute("column");
                        newAttr.Value = cfg.Column.ToString();
                        nSubpanel.Attributes.Append(newAttr);

                        newAttr = _configXMLFile.CreateAttribute("collapsed");
                        newAttr.Value = cfg.Collapsed.ToString();
                        nSubpanel.Attributes.Append(newAttr);

                    }
                    this.SaveConfig();
                }
                catch { }
            }
            catch (Exception ex)
            {
                throw new TORVITIAException("Could not save subpanels position.", ex);
            }
        }

        /// <summary>
        /// Adds an empty todaypanel directly under the root element, without saving.
        /// </summary>
        private XmlNode createTodayPanelElement()
        {
            XmlNode nSubpanelsElement = _configXMLFile.CreateNode(XmlNodeType.Element, "todaypanel", null);
            _configXMLFile.SelectSingleNode("enviroment").AppendChild(nSubpanelsElement);
            return nSubpanelsElement;
        }
        /// <summary>
        /// Replaces the whole in-memory document with the file's contents, discarding edits not yet
        /// saved; a missing file throws TORVITIAException.
        /// </summary>
        public void LoadConfig() {
            if (!File.Exists(_configFilePath)) throw new TORVITIAException("No se ha indicado un archivo de configuración.");
            _configXMLFile.Load(_configFilePath);
        }

        /// <summary>
        /// Overwrites the existing file with the in-memory document, and throws rather than create
        /// a file that is not already there.
        /// </summary>
        public void SaveConfig() {
            if (!File.Exists(_configFilePath)) throw new TORVITIAException("No se ha indicado un archivo de configuración.");
            _configXMLFile.Save(_configFilePath);
        }
    }


}
