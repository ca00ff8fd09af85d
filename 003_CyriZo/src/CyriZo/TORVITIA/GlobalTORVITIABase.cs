using System;
using System.Data.Odbc;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA
{
    /// <summary>
    /// Estado y funciones comunes de la base: la conexión, la configuración, los mensajes,
    /// validaciones y el cifrado AES de los detalles.
    /// </summary>
    public static class GlobalTORVITIABase
    {
        #region Variables
        /// <summary>
        /// Conexión compartida con la base de datos de TORVITIA.
        /// </summary>
        public static OdbcConnection ConexionTORVITIA;

        /// <summary>
        /// Parámetros de configuración del usuario.
        /// </summary>
        public static ConfigManager TORVITIAConfig;
        #endregion

        #region Configuracion
        public static void InicializarConfig(string p_UserConfig, string p_DefaultConfig)
        {
            TORVITIAConfig = new ConfigManager(p_UserConfig, p_DefaultConfig);
        }
        #endregion

        #region Mensajes
        /// <summary>
        /// Mensaje de validación (un dato que falta o no es válido).
        /// </summary>
        public static void MsgValida(string p_Titulo, string p_Msg)
        {
            MessageBox.Show(p_Msg, p_Titulo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Pregunta Sí/No; true si la respuesta es Sí.
        /// </summary>
        public static bool MsgPreg(string p_Titulo, string p_Msg)
        {
            return MessageBox.Show(p_Msg, p_Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        #endregion

        #region Validaciones
        public static bool ValidateURL(string p_URL)
        {
            Uri v_uri;
            return Uri.TryCreate(FormatURL(p_URL), UriKind.Absolute, out v_uri) && v_uri.Host.Contains(".");
        }

        /// <summary>
        /// Agrega "http://" cuando la dirección no trae protocolo.
        /// </summary>
        public static string FormatURL(string p_URL)
        {
            string v_url = p_URL.Trim();
            if (!v_url.Contains("://"))
                v_url = "http://" + v_url;
            return v_url;
        }

        public static bool ValidateEMail(string p_EMail)
        {
            return Regex.IsMatch(p_EMail.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
        #endregion

        #region Cifrado
        /// <summary>
        /// Cifra con AES; la clave y el vector salen del hash de p_Clave.
        /// </summary>
        public static byte[] EncryptAES(byte[] p_Datos, string p_Clave)
        {
            using (Aes v_aes = crearAES(p_Clave))
            {
                return transformar(v_aes.CreateEncryptor(), p_Datos);
            }
        }

        /// <summary>
        /// Descifra lo cifrado por EncryptAES; con otra clave lanza CryptographicException.
        /// </summary>
        public static byte[] DecryptAES(byte[] p_Datos, string p_Clave)
        {
            using (Aes v_aes = crearAES(p_Clave))
            {
                return transformar(v_aes.CreateDecryptor(), p_Datos);
            }
        }

        private static Aes crearAES(string p_Clave)
        {
            byte[] v_bytes = Encoding.UTF8.GetBytes(p_Clave);
            Aes v_aes = Aes.Create();
            v_aes.Key = SHA256.Create().ComputeHash(v_bytes);
            v_aes.IV = MD5.Create().ComputeHash(v_bytes);
            return v_aes;
        }

        private static byte[] transformar(ICryptoTransform p_Transf, byte[] p_Datos)
        {
            using (MemoryStream v_ms = new MemoryStream())
            {
                using (CryptoStream v_cs = new CryptoStream(v_ms, p_Transf, CryptoStreamMode.Write))
                {
                    v_cs.Write(p_Datos, 0, p_Datos.Length);
                }
                return v_ms.ToArray();
            }
        }
        #endregion
    }
}
