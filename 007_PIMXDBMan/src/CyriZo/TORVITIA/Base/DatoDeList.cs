/*
 * Holds a display text and a separate value, both fixed in the constructor; ToString returns the
 * display text, not the value.
 */
namespace CyriZo.TORVITIA.Base
{
	public class DatoDeList
	{
		private string	_valor;
		private string _showVal;

		public string ShowVal
		{
			get { return _showVal; }
		}
		
		public string Valor
		{
			get {	return _valor;	}
		}
		
		public DatoDeList(string p_ShowVal, string p_Valor)
		{
			_showVal = p_ShowVal;
			_valor = p_Valor;
		}

		public override string ToString()
		{
			return ShowVal.ToString();
		}
	}
}
