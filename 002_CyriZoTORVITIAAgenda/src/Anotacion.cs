/*
 * Holds one row of the anotaciones table. Its detail body is kept as raw bytes, either plain text
 * or the output of GlobalTORVITIABase.EncryptAES under a key the caller gives. EncriptaDet records
 * which of the two it is, and both ObtenerDetalle overloads test it before decoding. Assigning ID
 * also rewrites the inherited SQLWhere, and CargarValoresLocales fills every field from a reader
 * row.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Odbc;
using CyriZo.TORVITIA.Base.Datos;
using System.Security.Cryptography;


namespace CyriZo.TORVITIA.Agenda
{
    public class Anotacion : ElementoBase
    {
        #region Constructores

        /// <summary>
        /// Base del constructor
        /// </summary>
        public Anotacion()
            : base()
        {
            // The ID constructor chains here, so NombreTabla is in place before its Cargar call.
            this.NombreTabla = "anotaciones";
        }

        /// <summary>
        /// Constructor a patir de un ID
        /// </summary>
        /// <param name="p_ID">ID de la anotacion a crear</param>
        public Anotacion(int p_ID) : this()
        {
            // ID is assigned before Cargar runs because its setter builds SQLWhere as a filter on
            // ant_ID.
            this.ID = p_ID;
            this.Cargar();
        }

        #endregion

        #region Variables
        private long _ID;
        /// <summary>
        /// Stays null until SetearDetalle or CargarValoresLocales assigns it.
        /// </summary>
        private Byte[] _detalleBuff;
        private DateTime _fecHoraIng;
        private DateTime _fecHoraUltMod;
        public String Nombre;
        public Boolean EncriptaDet;
        #endregion

        #region Propiedades
        public DateTime FecHoraIngreso
        {
            get { return this._fecHoraIng; }
        }
        public DateTime FecHoraUltMod
        {
            get { return this._fecHoraUltMod; }
        }
        public byte[] DetalleBuffer
        {
            get { return this._detalleBuff; }
        }

        /// <summary>
        /// Id de la anotacion
        /// </summary>
        public long ID
        {
            get { return this._ID; }
            set
            {
                this._ID = value;
                this.SQLWhere = "WHERE ant_ID = " + SQLConv.ToSQLNumber(value);
            }
        }
        #endregion

        #region Metodos

        public void SetearDetalle(String p_Detalle)
        {
            // Encoding.Default is used for both storing and reading, so text only round-trips when
            // the same encoding is in effect at both ends.
            this._detalleBuff = Encoding.Default.GetBytes(p_Detalle);
            this.EncriptaDet = false;
        }

        public void SetearDetalle(String p_Detalle, String p_Clave)
        {
            byte[] vectorDet;

            try
            {
                vectorDet = Encoding.Default.GetBytes(p_Detalle);
                this._detalleBuff = GlobalTORVITIABase.EncryptAES(vectorDet, p_Clave);
                // The flag is set only after encryption succeeds, so a failure wrapped with
                // MensajesEx.EncripDetalle leaves the previous buffer and flag unchanged.
                this.EncriptaDet = true;
            }
            catch (Exception excep)
            {
                throw new Exception(MensajesEx.EncripDetalle, excep);
            }
        }

        public string ObtenerDetalle()
        {
            // An encrypted detail read without a key comes back as an empty string. If no detail
            // was ever set, the buffer is null and GetString throws.
            if (this.EncriptaDet)
            {
                return "";
            }
            else
            {
                return Encoding.Default.GetString(this._detalleBuff);
            }
        }

        public string ObtenerDetalle(String p_Clave)
        {
            try
            {
                // The key is used only when EncriptaDet is set; a plain detail ignores it.
                if (this.EncriptaDet)
                {
                    return Encoding.Default.GetString(GlobalTORVITIABase.DecryptAES(this._detalleBuff, p_Clave));
                }
                else
                {
                    return Encoding.Default.GetString(this._detalleBuff);
                }
            }
            catch (CryptographicException CrypEx)
            {
                throw CrypEx;
            }
        }


        protected override void CargarValoresLocales(OdbcDataReader p_Reader)
        {
            Int32 largo = 0;

            // ant_ID is read as a 32-bit integer and widened into the long ID, and the setter
            // refreshes SQLWhere.
            this.ID = p_Reader.GetInt32(p_Reader.GetOrdinal("ant_ID"));
            this.Nombre = p_Reader.GetString(p_Reader.GetOrdinal("ant_Nombre"));
            this.EncriptaDet = p_Reader.GetBoolean(p_Reader.GetOrdinal("ant_EncriptaDet"));
            // Passing a null buffer makes GetBytes return the field length. For a 48-byte detail,
            // largo is 48, which sizes the array before the second call copies the bytes.
            largo = (Int32)p_Reader.GetBytes(p_Reader.GetOrdinal("ant_Detalle"), 0, null, 0, 0);
            this._detalleBuff = new byte[largo];
            p_Reader.GetBytes(p_Reader.GetOrdinal("ant_Detalle"), 0, this._detalleBuff, 0, largo);
            this._fecHoraIng = p_Reader.GetDateTime(p_Reader.GetOrdinal("ant_FecHoraIng"));
            this._fecHoraUltMod = p_Reader.GetDateTime(p_Reader.GetOrdinal("ant_FecHoraUltMod"));
        }

        #endregion
    }
}
