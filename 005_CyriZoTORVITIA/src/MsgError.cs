using System;
using System.Windows.Forms;

namespace CyriZo.TORVITIA
{
    /// <summary>
    /// Muestra al usuario los errores atrapados por los formularios.
    /// </summary>
    public static class MsgError
    {
        #region × Metodos Públicos

        /// <summary>
        /// Muestra el mensaje del error y, debajo, el de cada excepción interna; p.ej. un
        /// TORVITIAException "No se pudo leer X" con un OdbcException interno muestra ambos.
        /// </summary>
        public static void ShowError(Exception p_Error)
        {
            string Mensaje = p_Error.Message;
            for (Exception Interna = p_Error.InnerException; Interna != null; Interna = Interna.InnerException)
                Mensaje += "\n" + Interna.Message;
            MessageBox.Show(Mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion
    }
}
