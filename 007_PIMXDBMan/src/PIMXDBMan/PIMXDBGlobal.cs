using System;
using TORVITIA.Base;
using TORVITIA.Base.Datos;
using System.Windows.Forms;

namespace PIMXDBMan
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
		public static ServerDB ServidorLocal;
		
		/// <summary>
		/// p_Ruta is not used; the install path always comes from the "ServerInstPath"
		/// configuration entry.
		/// </summary>
		public static void AbrirServidor(string p_Ruta)
		{
			// ServidorLocal is cleared first, so if the constructor throws it stays null rather
			// than keeping the old server.
			ServidorLocal = null;
			ServidorLocal = new ServerDB(
				Convert.ToString(ConfigPIMXDB.GetParamValueStr("ServerInstPath")));
		}

	}
}
