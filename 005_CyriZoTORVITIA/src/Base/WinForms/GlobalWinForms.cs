using System.Collections.Generic;
using System.Data.Odbc;

namespace CyriZo.TORVITIA.Base.WinForms
{
    /// <summary>
    /// Estado común de las ventanas: el entorno personalizable (enviro.xml) y la carga de listas.
    /// </summary>
    public static class GlobalWinForms
    {
        #region × Variables
        private static TORVITIAEnvironment _entorno;
        #endregion

        #region × Propiedades

        /// <summary>
        /// Contiene la información de las configuraciones personalizables.
        /// </summary>
        public static TORVITIAEnvironment EntornoTORVITIA
        {
            get { return _entorno; }
            set { _entorno = value; }
        }

        #endregion

        #region × Metodos

        /// <summary>
        /// Lee la consulta como pares texto/valor para los controles de lista. Con p_SinAsignar la
        /// lista empieza con "[Sin asignar]" de valor "", como FormBase.CargarListCtrl.
        /// </summary>
        internal static List<DatoDeList> LeerLista(string p_Query, string p_CampoShow, string p_CampoValue, bool p_SinAsignar)
        {
            List<DatoDeList> Lista = new List<DatoDeList>();
            if (p_SinAsignar)
                Lista.Add(new DatoDeList("[" + Textos.TxtSinAsignar + "]", ""));
            OdbcCommand Comm = new OdbcCommand(p_Query, GlobalTORVITIABase.ConexionTORVITIA);
            OdbcDataReader Reader = Comm.ExecuteReader();
            try
            {
                while (Reader.Read())
                    Lista.Add(new DatoDeList(Reader[p_CampoShow].ToString(), Reader[p_CampoValue].ToString()));
            }
            finally
            {
                Reader.Close();
            }
            return Lista;
        }

        #endregion
    }
}
