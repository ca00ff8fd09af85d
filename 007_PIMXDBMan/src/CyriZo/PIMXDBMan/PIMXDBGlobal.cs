using System;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.Datos;
using System.Windows.Forms;

namespace CyriZo.PIMXDBMan
{
	/// <summary>
	/// Clase donde se mantienen las variables globales, e inicializa el registro.
	/// </summary>
	public static class PIMXDBGlobal
	{
		/// <summary>
		/// Instancia de la clase que maneja la configuracion
		/// </summary>
		public static ConfigManager ConfigPIMXDB;
		
		/// <summary>
		/// Instancia para la clase del Servidor local de BD
		/// </summary>
		public static ServerDB ServerLocal;
		
		/// <summary>
		/// p_Ruta is not used; the install path always comes from the "ServerInstPath"
		/// configuration entry.
		/// </summary>
		public static void OpenServidor(string p_Ruta)
		{
			// ServerLocal is cleared first, so if the constructor throws it stays null rather
			// than keeping the old server.
			ServerLocal = null;
			ServerLocal = new ServerDB(
				ConfigPIMXDB.GetParamValueStr("ServerInstPath"));
		}

	}
}
