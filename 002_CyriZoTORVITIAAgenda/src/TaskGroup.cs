/*
 * Holds a task group with a code, description and parent code; setting Code fills SQLWhere with a
 * gta_Cod filter.
 */
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA.Agenda
{
	public class TaskGroup: ElementoBase
	{
		private string _code;
		public string Desc;
		public string Padre_Codigo;

		public string Code{ 
			get{ return _code; }
			set
			{
				_code = value;
                SQLWhere = "WHERE gta_Cod = " + SQLConv.ToSQLText(value);
			}
		}

		public TaskGroup() : base()
		{
		}
	}
}
