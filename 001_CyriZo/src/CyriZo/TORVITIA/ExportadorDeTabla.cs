using System;
using System.Data;
using System.Data.Odbc;
using System.Collections;
using System.IO;
using System.Xml;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA
{
	/// <summary>
	/// ExportadorDeTabla
	/// </summary>
	public class ExportadorDeTabla
	{
		#region tipos
		/// <summary>
		/// Excel has no case in exportarTabla, so exporting with it would run the query and write
		/// nothing.
		/// </summary>
		public enum EnumTipoExport { TextoPlano, Excel, XML};		  //modificable: Para agregar/modificar tipos exportacion
		public struct ConfigExpTexto {
			public string FieldsSeparator;						
			public bool TitlesFirstLine;
			/// <summary>
			/// Encierra los títulos y los valores de texto, p.ej. '"' da "Ana"; vacío no encierra.
			/// </summary>
			public string TextSeparator;
		}
		public struct ConfigExpXML {						
            /// <summary>
            /// Nombre de elemento que envuelve todos los registros.
            /// </summary>
			public string NombreElemPpal; 
            /// <summary>
            /// Nombre de elemento que envuelve los valores de un registro.
            /// </summary>
			public string NombreElemRegistro;
            /// <summary>
            /// Nombre del campo se obtiene de descripción del campo. Si es false,
            /// se obtiene del nombre del campo en Base de Datos.
            /// </summary>
			public bool MostrarDescCampo;
		}
		#endregion 

		#region variables
		public string FilePath;							//path del archivo
		public string SQLQuery;							//query a exportar
		public object[] SQLValores;						//valores de los "?" del query
		/// <summary>
		/// Items are cast to DatoDeList in the export loops; any other element type fails there. An
		/// empty list gives empty lines or empty record elements.
		/// </summary>
		public ArrayList Columnas;            //lista de las columnas a exportar
		/// <summary>
		/// String a reemplazar si el valor es DBNull.Value
		/// </summary>
		public string ValueIfNull;	   
		public ConfigExpTexto ConfigurationText;
		public ConfigExpXML ConfigurationXML;
		#endregion 

		#region constructor 
		/// <summary>
		/// Constructor
		/// </summary>
		public ExportadorDeTabla()
		{
			Columnas = new ArrayList();
			FilePath = "";
			ValueIfNull = "";			//Inicialização
		}
		#endregion 
		
		#region funcioes/metodos
        
		/// <summary>
		/// Exportar a Texto
		/// </summary>
		public void ExportToText()
		{
			this.exportarTabla(EnumTipoExport.TextoPlano);
		}
		/// <summary>
		/// Exportar a XML
		/// </summary>
		public void ExportToXML()
		{
			this.exportarTabla(EnumTipoExport.XML);
		}
		/// <summary>
		/// Ejecuta la consulta y exporta el resultado según el tipo indicado
		/// </summary>
		private void exportarTabla(EnumTipoExport p_TipoExp)
		{
			// With no connection the export returns silently, creating no file and raising no
			// error.
			if (GlobalTORVITIABase.ConexionTORVITIA == null) { return; }

			try
			{
				OdbcCommand cmd = Utilities.CrearComando(SQLQuery, SQLValores);
				OdbcDataReader Reader = cmd.ExecuteReader();	
				try
				{
					switch(p_TipoExp)
					{
                        // Texto
						case EnumTipoExport.TextoPlano:
							exportarTxtIN(Reader);
							break;
                        // XML:
						case EnumTipoExport.XML:
							exportarXMLIN(Reader);
							break;
					}
				}
				catch(IOException ex)
				{
					throw new Exception(MensajesEx.IOArch, ex);
				}
				catch(Exception ex)
				{
					throw new Exception(MensajesEx.Export, ex);
				}
				finally
				{
					if (!Reader.IsClosed) { Reader.Close(); }	
				}

			}
			catch(Exception ex)
			{
				// Every failure, including the IO and export errors wrapped above, reaches the
				// caller wrapped once more in this message.
				throw new Exception(MensajesEx.NoEjecConsulta, ex);
			}
		}


		/// <summary>
		/// Exportar Tabla a Texto 
		/// </summary>
		private void exportarTxtIN(OdbcDataReader p_Reader)
		{
			StreamWriter sw;
			string linea = "";
			
			// The file is truncated. If a write throws, the writer is not closed, so the file may
			// remain open and partially written.
			sw = new StreamWriter(FilePath, false); //false: no concatena (sobreescribe)
		
			if (this.ConfigurationText.TitlesFirstLine)
			{
				linea = "";
				bool TitPrimero = true;
				// Ciclo que arma Titulos: 
				foreach (DatoDeList datoLista in this.Columnas)
				{
					//titulo de cada campo
					if (TitPrimero) { TitPrimero = false; }
					else { linea += this.ConfigurationText.FieldsSeparator; }
					linea += this.ConfigurationText.TextSeparator + datoLista.ShowVal + this.ConfigurationText.TextSeparator;
				}
				//Escribir linea de fila de titulos
				sw.WriteLine(linea); 
			}
			
			//Ciclo que carga campos 
			while (p_Reader.Read())
			{
				linea = "";
				bool BPrimero = true;

				foreach (DatoDeList datoLista in this.Columnas)
				{
					//Se preguntó por FirstRow
					//porque empieza a agregar por lo menos un separador.
					if (BPrimero) { BPrimero = false; }
					else { linea += this.ConfigurationText.FieldsSeparator; }

					// A value starting with '<' is a literal written between its first and last
					// characters; "<N/A>" gives "N/A". The closing character is never checked, and
					// a one-character "<" makes Substring throw.
					if (datoLista.Valor.StartsWith("<"))
					{
						// Porque cuando empieza con '<' no es el valor de un campo,
						// el valor es una expresión para escribir en el registro.
						linea += datoLista.Valor.Substring(1,
                                                datoLista.Valor.Length - 2);
					}
					else
					{
						// Any other value is a column name of the query; GetOrdinal throws when
						// the result set lacks that column.
						if (p_Reader.IsDBNull(p_Reader.GetOrdinal(datoLista.Valor)))
						{
							linea += this.ValueIfNull;
						}
						else
						{
							string Valor = p_Reader.GetValue(p_Reader.GetOrdinal(datoLista.Valor)).ToString();
							if (p_Reader.GetFieldType(p_Reader.GetOrdinal(datoLista.Valor)) == typeof(string))
								Valor = this.ConfigurationText.TextSeparator + Valor + this.ConfigurationText.TextSeparator;
							linea += Valor;
						}
					}
				}
				//Linea por fila
				sw.WriteLine(linea); 	
			}
			sw.Close();
		}

		/// <summary>
		/// Exportar Tabla a XML
		/// </summary>
		private void exportarXMLIN(OdbcDataReader p_Reader)
		{
			XmlTextWriter myXmlTextWriter;
			string Val = "";
			
			myXmlTextWriter = new XmlTextWriter(this.FilePath, null);
			//Formato de indentación
			myXmlTextWriter.Formatting = Formatting.Indented;
		
			myXmlTextWriter.WriteStartDocument();
			myXmlTextWriter.WriteStartElement(this.ConfigurationXML.NombreElemPpal);	//elemento principal
						
			//Ciclo que carga datos del documento
			while (p_Reader.Read())
			{
				//elemento de registro
				myXmlTextWriter.WriteStartElement(this.ConfigurationXML.NombreElemRegistro);
				//crea elemento por cada campo
				foreach (DatoDeList datoLista in this.Columnas)
				{
					//con caracteres que no se puede armar el Nodo lo editamos en el armado de la columna
					//porque con el manejo de indexOf es complicado.
					// A literal column has no field name, so it is named after its description.
					if (this.ConfigurationXML.MostrarDescCampo || datoLista.Valor.StartsWith("<"))
					{
						// Only spaces, '%', '<' and '>' are replaced; other characters not allowed
						// in XML names still make WriteElementString throw.
						Val = datoLista.ShowVal.Replace(" ","_").Replace("%","_").Replace("<","_").Replace(">","_");
					}
					else
					{
						Val = datoLista.Valor;
					}

					if (datoLista.Valor.StartsWith("<"))
					{
						// empieza con < para usar como campo con valor fijo.
						myXmlTextWriter.WriteElementString(Val, 
							datoLista.Valor.Substring(1, datoLista.Valor.Length -2));
					}
					else
					{
						if (p_Reader.IsDBNull(p_Reader.GetOrdinal(datoLista.Valor)))
						{
							myXmlTextWriter.WriteElementString(Val, this.ValueIfNull);
						}
						else
						{
							myXmlTextWriter.WriteElementString(Val, 
                                p_Reader.GetValue(p_Reader.GetOrdinal(datoLista.Valor)).ToString());
						}
					}
				}
				//elemento registro
				myXmlTextWriter.WriteEndElement();  	
			}
			// Closes the root element; WriteStartDocument has no matching WriteEndDocument, and
			// Close ends the document.
			myXmlTextWriter.WriteEndElement();	
			myXmlTextWriter.Close();
		}
		#endregion 
	}
}
