/*
 * Holds one grid column's field, title, data type, alignment and flags, with defaults set in the
 * parameterless constructor and a KeyList string that orders columns by position, then field name.
 */
using System;

namespace CyriZo.TORVITIA
{
	public class ColumnaGrilla
	{
		/// <summary>
		/// Each alias shares its target's value, so Entero equals Numero and a switch cannot tell
		/// them apart.
		/// </summary>
		public enum DatoGrillaTipo {Texto, Numero, Numero2Dec, Fecha, Boolean, LinkURL, LinkMail, Imagen,
			// Names the Agenda grids use.
			Cadena = Texto, Text = Texto, DGT_STRING = Texto, Entero = Numero, InvisibleInt = Numero,
			InvisibleBool = Boolean, FechaHora = Fecha, HipLikWeb = LinkURL, HipLikCorreo = LinkMail};
		public enum DatoGrillaAlign {Izquierda, Derecha, Centro}
		//Que info private mantener a nivel columna, la grilla utiliza solo titulo y campo
		public string Title {get{return _title;}set{_title = value;}}
		public string FieldName {get{return _fieldName;}set{_fieldName = value;}}
		public DatoGrillaTipo TipoDato;
		public DatoGrillaAlign Alineacion;
		public bool Visible{get{return _visible;} set{this._visible = value;}}
		private bool _visible;
		//De Grilla define la columna clave para identificar registros;
		public bool EsClave;
		public int Ancho;
		public bool Exportable;
		public bool Ordenable;
		public int OrdenPos;
		/// <summary>
		/// OrdenPos 7 and FieldName "Nombre" give "007$Nombre"; zero padding keeps string order
		/// matching numeric order for positions 0 to 999.
		/// </summary>
		public string KeyList{get{return OrdenPos.ToString("000") + "$" + FieldName;}}
		private string _title = "";
		private string _fieldName = "";

		public ColumnaGrilla()
		{
			this.Title = "";
			this.FieldName = "";
			this.TipoDato = DatoGrillaTipo.Texto;
			this.Alineacion = DatoGrillaAlign.Izquierda;
			this.Visible = true;
			this.Exportable = true;
			// Every new column starts marked as key.
			this.EsClave = true;
			this.Ancho = 0;
			this.Ordenable = true;
			this.OrdenPos = 0;
		}
		/// <summary>
		/// Runs the parameterless constructor first, so the other flags keep their defaults.
		/// </summary>
		public ColumnaGrilla(string p_Campo, string p_Titulo, DatoGrillaTipo p_TipoDato): this()
		{
			this.FieldName = p_Campo;
			this.Title = p_Titulo;
			this.TipoDato = p_TipoDato;
		}
		/// <summary>
		/// Returns only the title, not the field name.
		/// </summary>
		public override string ToString()
		{
			return this._title;
		}
	}
}
