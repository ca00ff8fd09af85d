/*
 * Holds one row of the tareas table and fills itself from a reader row in CargarValoresLocales. It
 * uses the same NULL fallbacks as the task mapper in Consultas: DateTime.MinValue for no due date,
 * null for no group, and 0 for no contact or event. Assigning ID rewrites the inherited SQLWhere,
 * and ToString checks DateTimeDue to decide whether to append a date.
 */
using System;
using System.Data;
using System.Data.Odbc;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA.Agenda
{
    public class Tarea : ElementoBase
    {
        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public Tarea ()
            : base()
        {
            this.NombreTabla = "tareas";
        }
        #endregion

        #region Variables

        private long _ID;
        private String _description;
        public String Notes;
        /// <summary>
        /// MinValue marks a task with no due date, and ToString depends on that.
        /// </summary>
        private DateTime _dateTimeDue = DateTime.MinValue;
        public DateTime DateTimeInput;
        public String Prioridad_Cod;
        public String Group_Cod;
        public long Contact_ID;
        public long Event_ID;
        public byte Accomplishment;

        /// <summary>
        /// Descripcion de la tarea
        /// </summary>
        public String Description
        {
            get { return this._description; }
            set { this._description = value; }
        }

        /// <summary>
        /// Fecha de vencimiento de la tarea
        /// </summary>
        public DateTime DateTimeDue
        {
            get { return this._dateTimeDue; }
            set { this._dateTimeDue = value; }
        }

        /// <summary>
        /// Id de la tarea
        /// </summary>
        public long ID
        {
            get { return this._ID; }
            set
            {
                this._ID = value;
                // Every assignment of ID, including the one in CargarValoresLocales, rebuilds
                // SQLWhere for that ID.
                this.SQLWhere = "WHERE tar_ID = " + SQLConv.ToSQLNumber(value);
            }
        }
        #endregion

        #region Metodos
        protected override void CargarValoresLocales(OdbcDataReader p_Reader)
        {
            // tar_ID is read as a 32-bit integer and widened into the long ID.
            this.ID = p_Reader.GetInt32(p_Reader.GetOrdinal("tar_ID"));
            this.Description = p_Reader.GetString(p_Reader.GetOrdinal("tar_Desc"));
            // Unlike the Consultas mapper, this reads Notes with GetString, so a NULL tar_Notas
            // throws here.
            this.Notes = p_Reader.GetString(p_Reader.GetOrdinal("tar_Notas"));
            this.DateTimeInput = p_Reader.GetDateTime(p_Reader.GetOrdinal("tar_FHIngreso"));
            if (p_Reader["tar_FHVto"] == DBNull.Value)
            {
                this.DateTimeDue = DateTime.MinValue;
            }
            else
            {
                this.DateTimeDue = p_Reader.GetDateTime(p_Reader.GetOrdinal("tar_FHVto"));
            }
            if (p_Reader["targta_Cod"] == DBNull.Value)
            {
                this.Group_Cod = null;
            }
            else
            {
                this.Group_Cod = p_Reader.GetString(p_Reader.GetOrdinal("targta_Cod"));
            }
            // tarprd_Cod has no NULL fallback, so it must always hold a value.
            this.Prioridad_Cod = p_Reader.GetString(p_Reader.GetOrdinal("tarprd_Cod"));
            if (p_Reader["tarcon_ID"] == DBNull.Value)
            {
                this.Contact_ID = 0;
            }
            else
            {
                // 0 stands for no contact. A present value is read as a 32-bit integer and
                // widened.
                this.Contact_ID = p_Reader.GetInt32(p_Reader.GetOrdinal("tarcon_ID"));
            }
            if (p_Reader["tareve_ID"] == DBNull.Value)
            {
                this.Event_ID = 0;
            }
            else
            {
                this.Event_ID = p_Reader.GetInt64(p_Reader.GetOrdinal("tareve_ID"));
            }
            this.Accomplishment = p_Reader.GetByte(p_Reader.GetOrdinal("tar_Cumplim"));
        }

        /// <summary>
        /// Sobrecarga del toString
        /// </summary>
        /// <returns>simple descripcion de la tarea</returns>
        public override string ToString()
        {
            string retVal = this._description;

            // A task with no due date shows only its description; otherwise the date is appended
            // in brackets.
            if (this._dateTimeDue != DateTime.MinValue)
            {
                // The date format comes from the DateFormat configuration parameter, which must be
                // present for this call to format correctly.
                retVal = retVal + " [" + this._dateTimeDue.ToString(GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat")) + "]";
            }

            return retVal;
        }
        #endregion


    }
}
