/*
 * Maps rows of two tables, agenda events and user text annotations, to objects derived from
 * ElementoBase. Each constructor sets NombreTabla, and each ID setter rebuilds SQLWhere, so
 * assigning ID points later loads and saves at that row. CargarValoresLocales copies reader
 * columns into fields, and CamposYValoresSQL builds the matching SQL text. For inserts it returns
 * a column list with VALUES; for anything else it returns a SET list. Annotations keep their
 * detail as bytes, which can be AES-encrypted with a caller-supplied key, and after an insert they
 * read back the new ID.
 */
using System.Data;
using System.Data.Odbc;
using System;
using System.Text;
using System.Security.Cryptography;
using TORVITIA.Base;

namespace TORVITIA.Agenda
{
    #region Eventos y sus tipos

    /// <summary>
    /// Evento de agenda. Puede coincidir con otros eventos. Puede tener una duración. Puede tener una frecuencia (eg.: cada 5 días).
    /// </summary>
    public class Evento : ElementoBase
    {
        // Eventos (anotaciones de agenda)

        private long _ID;
        public long ID {
          get { return _ID; }
          // Every assignment, including the one made while loading a row, retargets SQLWhere; for
          // example ID = 42 gives "WHERE eve_ID = " followed by ToSQLNumber(42).
          set { _ID = value; SQLWhere = "WHERE eve_ID = " + TORVITIA.Base.Datos.SQLConv.ToSQLNumber(value); }
        }

        public string Desc;
        public string Notas;
        public DateTime FechaHora;
        /// <summary>
        /// DateTime.MinValue stands for an event with no end; a NULL column loads as MinValue and
        /// is saved back as NULL.
        /// </summary>
        public DateTime FechaHoraFin;
        /// <summary>
        /// Only loading fills this field; inserts write DateTime.Now instead and updates never
        /// touch the column, so changing this field is not saved.
        /// </summary>
        public DateTime FechaHoraIngreso;

        public string TipoFrec_Cod;
        public string TipoEvento_Cod;
        /// <summary>
        /// Zero stands for no contact; it is saved as NULL and a NULL column loads back as 0.
        /// </summary>
        public long Contacto_ID;



        public Evento()
            : base()
        {
            NombreTabla = "Eventos";
        }

        /// <summary>
        /// Carga el evento del ID.
        /// </summary>
        public Evento(long p_ID)
            : this()
        {
            // ID is assigned before Cargar because its setter builds the WHERE clause that selects
            // the row.
            ID = p_ID;
            Cargar();
        }

        protected override void CargarValoresLocales(OdbcDataReader p_Reader)
        {
            ID = (long)p_Reader.GetInt32(p_Reader.GetOrdinal("eve_ID"));
            Desc = (string)p_Reader.GetString(p_Reader.GetOrdinal("eve_Desc"));
            Notas = (string)p_Reader.GetString(p_Reader.GetOrdinal("eve_Notas"));
            FechaHora = (DateTime)p_Reader.GetDateTime(p_Reader.GetOrdinal("eve_FecHora"));
            // A NULL column is checked before GetDateTime, which throws on DBNull.
            if (p_Reader["eve_FecHoraFin"] == DBNull.Value) {
              FechaHoraFin = DateTime.MinValue;
            } else {
              FechaHoraFin = (DateTime)p_Reader.GetDateTime(p_Reader.GetOrdinal("eve_FecHoraFin"));
            }
            FechaHoraIngreso = (DateTime)p_Reader.GetDateTime(p_Reader.GetOrdinal("eve_FecHoraIng"));
            TipoFrec_Cod = (string)p_Reader.GetString(p_Reader.GetOrdinal("evetfr_Cod"));
            TipoEvento_Cod = (string)p_Reader.GetString(p_Reader.GetOrdinal("evetev_Cod"));
            if (p_Reader["evecon_ID"] == DBNull.Value) {
              Contacto_ID = 0;
            } else {
              Contacto_ID = (long)p_Reader.GetInt64(p_Reader.GetOrdinal("evecon_ID"));
            }
        }

        protected override string CamposYValoresSQL(ModoConsulta p_ModoCons)
        {
            string strSQL = "";
            // Agregar mode yields "(columns) VALUES (values)"; any other mode yields "SET col =
            // value, ..." with the same columns except the insertion time.
            if (p_ModoCons == ModoConsulta.Agregar)
            {
                strSQL = "(eve_Desc, eve_Notas, eve_FecHora, eve_FecHoraFin, evetfr_Cod, evetev_Cod, evecon_ID, eve_FecHoraIng)";
                strSQL += " VALUES ";
                strSQL += "(";
                strSQL += TORVITIA.Base.Datos.SQLConv.ToSQLText(Desc);
                strSQL += ", " + TORVITIA.Base.Datos.SQLConv.ToSQLText(Notas);
                strSQL += ", " + TORVITIA.Base.Datos.SQLConv.ToSQLDateTime(FechaHora);
                // DateTime.MinValue in FechaHoraFin means no end and is written as NULL.
                strSQL += ", " + (FechaHoraFin == DateTime.MinValue ? "NULL" : TORVITIA.Base.Datos.SQLConv.ToSQLDateTime(FechaHoraFin));
                strSQL += ", " + TORVITIA.Base.Datos.SQLConv.ToSQLText(TipoFrec_Cod);
                strSQL += ", " + TORVITIA.Base.Datos.SQLConv.ToSQLText(TipoEvento_Cod);
                strSQL += ", " + (Contacto_ID  == 0 ? "NULL" : TORVITIA.Base.Datos.SQLConv.ToSQLNumber(Contacto_ID));
                // The insertion timestamp comes from the local clock when this SQL is built.
                strSQL += ", " + TORVITIA.Base.Datos.SQLConv.ToSQLDateTime(DateTime.Now);
                strSQL += ")";
            }
            else
            {
                // eve_FecHoraIng is left out of the SET list, so an update keeps the original
                // insertion time.
                strSQL = "SET ";
                strSQL += "eve_Desc = " + TORVITIA.Base.Datos.SQLConv.ToSQLText(Desc);
                strSQL += ", eve_Notas = " + TORVITIA.Base.Datos.SQLConv.ToSQLText(Notas);
                strSQL += ", eve_FecHora = " + TORVITIA.Base.Datos.SQLConv.ToSQLDateTime(FechaHora);
                strSQL += ", eve_FecHoraFin = " + (FechaHoraFin == DateTime.MinValue ? "NULL" : TORVITIA.Base.Datos.SQLConv.ToSQLDateTime(FechaHoraFin));
                strSQL += ", evetfr_Cod = " + TORVITIA.Base.Datos.SQLConv.ToSQLText(TipoFrec_Cod);
                strSQL += ", evetev_Cod = " + TORVITIA.Base.Datos.SQLConv.ToSQLText(TipoEvento_Cod);
                strSQL += ", evecon_ID = " + (Contacto_ID == 0 ? "NULL" : TORVITIA.Base.Datos.SQLConv.ToSQLNumber(Contacto_ID));
            }
            return strSQL;
        }

    }

    #endregion

    #region Anotaciones

    /// <summary>
    /// Las anotaciones son entradas de texto del usuario, que permiten un uso ad-hoc dependiendo de las necesidades de éste.
    /// Pueden ser encriptadas para agregarles una capa adicional de seguridad (salvo que se pierda la clave, las anotaciones
    /// serán ilegibles).
    /// </summary>
    public class Anotacion : ElementoBase
    {
        private long _ID;
        /// <summary>
        /// ID de la anotación
        /// </summary>
        public long ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                SQLWhere = "WHERE ant_ID = " + TORVITIA.Base.Datos.SQLConv.ToSQLNumber(value);
            }
        }

        // Campos públicos
        public string Nombre;

        /// <summary>
        /// Holds the detail either as Encoding.Default bytes of the text or as AES output,
        /// depending on EncriptaDet; the flag and the buffer have to agree for ObtenerDetalle to
        /// return readable text.
        /// </summary>
        private byte[] _detalleBuff;
        /// <summary>
        /// Only the keyed SetearDetalle sets this to true; the plain overload leaves it as it was.
        /// </summary>
        public bool EncriptaDet;
        private DateTime _fecHoraIng;
        private DateTime _fecHoraUltMod;

        /// <summary>
        /// Fecha y hora de cuándo se ingresó el elemento
        /// </summary>
        public DateTime FecHoraIngreso
        {
            get { return _fecHoraIng; }
        }

        /// <summary>
        /// Fecha y hora de cuándo se hizo la última modificación del elemento
        /// </summary>
        public DateTime FecHoraUltMod
        {
            get { return _fecHoraUltMod; }
        }

        public Anotacion()
            : base()
        {
            NombreTabla = "Anotaciones";
        }

        public Anotacion(long p_ID)
            : this()
        {
            ID = p_ID;
            Cargar();
        }

        public void SetearDetalle(string p_Detalle)
        {
            // ObtenerDetalle decodes with the same Encoding.Default, so the text round-trips only
            // when both calls use the same default encoding.
            _detalleBuff = Encoding.Default.GetBytes(p_Detalle);
        }

        public void SetearDetalle(string p_Detalle, string p_Clave)
        {
            try
            {
                // Both the buffer and the flag change only after EncriptarAES returns, so a
                // failure leaves the previous detail and flag intact.
                _detalleBuff = GlobalTORVITIABase.EncriptarAES(Encoding.Default.GetBytes(p_Detalle), p_Clave);
                EncriptaDet = true;
            }
            catch (Exception e)
            {
                // Any failure is rethrown with MensajesEx.EncripDetalle as the message and the
                // original as the inner exception.
                throw new Exception(MensajesEx.EncripDetalle, e);
            }
        }

        /// <summary>
        /// Obtiene el detalle, cuando este no está encriptado
        /// </summary>
        public string ObtenerDetalle()
        {
            // Returns an empty string for an encrypted detail instead of decoding ciphertext.
            if (EncriptaDet)
                return "";
            else
                return Encoding.Default.GetString(_detalleBuff);
        }

        public string ObtenerDetalle(string p_Clave)
        {
            try
            {
                // The key is used only when the flag is set; plain detail is returned as is and
                // the key is ignored.
                if (EncriptaDet)
                    return Encoding.Default.GetString(GlobalTORVITIABase.DesencriptarAES(_detalleBuff, p_Clave));
                else
                    return Encoding.Default.GetString(_detalleBuff);
            }
            catch (CryptographicException e)
            {
                throw e;
            }
        }

        protected override void CargarValoresLocales(OdbcDataReader p_Reader)
        {
            int intLen = 0;

            ID = (long)p_Reader.GetInt32(p_Reader.GetOrdinal("ant_ID"));
            Nombre = (string)p_Reader.GetString(p_Reader.GetOrdinal("ant_Nombre"));
            
            EncriptaDet = (bool)p_Reader.GetBoolean(p_Reader.GetOrdinal("ant_EncriptaDet"));

            // GetBytes with a null buffer returns the field's total length, which sizes the array
            // that the second call fills.
            intLen = (Int32)p_Reader.GetBytes(p_Reader.GetOrdinal("ant_Detalle"), 0, null, 0, 0);
            _detalleBuff = new byte[intLen];

            p_Reader.GetBytes(p_Reader.GetOrdinal("ant_Detalle"), 0, _detalleBuff, 0, intLen);
            // Both dates are read-only from outside; inserts set both to DateTime.Now and updates
            // refresh only the last-modified column.
            _fecHoraIng = (DateTime)p_Reader.GetDateTime(p_Reader.GetOrdinal("ant_FecHoraIng"));
            _fecHoraUltMod = (DateTime)p_Reader.GetDateTime(p_Reader.GetOrdinal("ant_FecHoraUltMod"));

        }

        protected override string CamposYValoresSQL(ModoConsulta p_ModoCons)
        {
            string strSQL = "";
            if (p_ModoCons == ModoConsulta.Agregar)
            {
                strSQL = "(ant_Nombre, ant_Detalle, ant_EncriptaDet, ant_FecHoraIng, ant_FecHoraUltMod)";
                strSQL += " VALUES ";
                strSQL += "(";
                strSQL += TORVITIA.Base.Datos.SQLConv.ToSQLText(Nombre);
                // The raw buffer is stored, already encrypted when EncriptaDet is true.
                strSQL += ", " + TORVITIA.Base.Datos.SQLConv.ToSQLBinary(_detalleBuff);
                strSQL += ", " + TORVITIA.Base.Datos.SQLConv.ToSQLBool(EncriptaDet);
                strSQL += ", " + TORVITIA.Base.Datos.SQLConv.ToSQLDateTime(DateTime.Now);
                strSQL += ", " + TORVITIA.Base.Datos.SQLConv.ToSQLDateTime(DateTime.Now);
                strSQL += ")";
            }
            else
            {
                strSQL = "SET ";
                strSQL += "ant_Nombre = " + TORVITIA.Base.Datos.SQLConv.ToSQLText(Nombre);
                strSQL += ", ant_Detalle = " + TORVITIA.Base.Datos.SQLConv.ToSQLBinary(_detalleBuff);
                strSQL += ", ant_EncriptaDet = " + TORVITIA.Base.Datos.SQLConv.ToSQLBool(EncriptaDet);
                // ant_FecHoraIng is not in the SET list, so the insertion date survives updates.
                strSQL += ", ant_FecHoraUltMod = " + TORVITIA.Base.Datos.SQLConv.ToSQLDateTime(DateTime.Now);
            }
            return strSQL;
        }

        public override bool Agregar()
        {
            // The new ID is fetched only when the base insert reports success; on failure false is
            // returned and ID is unchanged.
            bool blnTemp = base.Agregar();
            if (blnTemp)
            {
                string strTemp = "";
                // Obtener el ID que se acaba de ingresar
                try
                {
                    // The ID of this connection's own last insert.
                    strTemp = "SELECT LAST_INSERT_ID() as Max";
                    // The query must run on ConexTORVITIA, the same connection as the insert,
                    // because MySQL's LAST_INSERT_ID is scoped to the connection.
                    OdbcCommand odcTemp = new OdbcCommand(strTemp, ConexTORVITIA);
                    OdbcDataReader odrTemp = odcTemp.ExecuteReader();
                    odrTemp.Read();
                    // Assigning ID also rebuilds SQLWhere, so a later update or load on this
                    // object targets the row just inserted.
                    ID = Convert.ToInt32(odrTemp["Max"]);
                    odrTemp.Close();
                }
                catch (Exception e)
                {
                    // At this point the row is already inserted; only reading its ID failed, and
                    // the error is wrapped with MensajesEx.GetIDAnot.
                    throw new Exception(MensajesEx.GetIDAnot, e);
                }
                return true;
            }
            else
                return false;
        }

    }
    #endregion

}
