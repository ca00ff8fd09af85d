/*
 * Holds a priority with a code, description, colour and numeric value; setting Codigo fills
 * SQLWhere with a prd_Cod filter.
 */
using System.Drawing;

using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA.Agenda
{
	public class Prioridad : ElementoBase
	{
		private string _codigo;
		public string Desc;
		public Color Color;
		public int Valor;

		public string Codigo{ 
			get{ return _codigo; }
			set
			{
				_codigo = value;
                SQLWhere = "WHERE prd_Cod = " + SQLConv.ToSQLText(value);
			}
		}
		
		public Prioridad() : base()
		{
		}
	}
}
