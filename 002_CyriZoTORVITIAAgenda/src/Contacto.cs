/*
 * Represents one address-book contact: its name, contact details, group, notes, work fields and
 * instant-messaging handles. Setting ID also fills the inherited SQLWhere with a con_ID filter.
 * ToString composes a display name from a format with {name}, {lastname} and {nickname}
 * placeholders, by default the AGEContactDisplayFormat setting. The vCard exporter reads these
 * members directly to build each card.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;


using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA.Agenda
{
	public class Contacto : ElementoBase
	{
        /// <summary>
        /// A struct, so IMAddresses is held inline in the contact; because IMAddresses is a field,
        /// writing contact.IMAddresses.AIM = x changes the contact itself, whereas a copy taken
        /// into a local would not.
        /// </summary>
        public struct IMInfo
        {
            private string _AIM;
            public string AIM
            {
                get { return _AIM; }
                set { _AIM = value; }
            }

            private string _WinLive;
            public string WinLive
            {
                get { return _WinLive; }
                set { _WinLive = value; }
            }

            private string _ICQ;
            public string ICQ
            {
                get { return _ICQ; }
                set { _ICQ = value; }
            }

            private string _XMPP;
            public string XMPP
            {
                get { return _XMPP; }
                set { _XMPP = value; }
            }

            private string _Yahoo;
            public string Yahoo
            {
                get { return _Yahoo; }
                set { _Yahoo = value; }
            }
        }

        // Campos de la tabla
		private long _ID;
        public string Address;
		public DateTime Birthdate;
		private string _name;
		private string _lastname;
		private string _nickname;
		private string _email;
        private string _email2;
		public string WebPage;
		public string Telephone;
		public string Mobile;
		public long Group_ID;
		private string _notes;
        /// <summary>
        /// Of the Tra-prefixed fields, the vCard exporter writes only TraTelephone, as the work
        /// phone.
        /// </summary>
        public string TraEMail;
        public string TraWebPage;
        public string TraTelephone;

        public IMInfo IMAddresses;

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
            }
        }

        public string LastName
        {
            get { return _lastname; }
            set
            {
                _lastname = value;
            }
        }
        
        public string NickName
        {
            get { return _nickname; }
            set
            {
                _nickname = value;
            }
        }

        public string EMail
        {
            get
            {
                return _email;
            }
            set
            {
                _email = value;
            }
        }

        public string EMail2
        {
            get { return _email2; }
            set
            {
                _email2 = value;
            }
        }

        public string Notes
        {
            get { return _notes; }
            set
            {
                _notes = value;
            }
        }



        public long ID
        {
            get { return _ID; }
            // Keeps SQLWhere in step with the ID so the inherited row filter always targets this
            // contact's con_ID.
            set
            {
                _ID = value;
                SQLWhere = "WHERE con_ID = " + SQLConv.ToSQLNumber(value);
            }
        }
        public DateTime NextBirthday
        {
            // Moves Birthdate into the current year, or into next year once today's day-of-year is
            // past it. Example: Birthdate 1980-03-10 (day 69), today day 100 of 2024 gives
            // AddYears(2024 + 1 - 1980 = 45), so 2025-03-10. On the birthday itself the days are
            // equal and this year's date is returned.
            get
            {
                return Birthdate.AddYears(DateTime.Now.Year + (DateTime.Now.DayOfYear > Birthdate.DayOfYear ? 1 : 0) - Birthdate.Year);
            }
        }

        /// <summary>
        /// Uses the display format stored in configuration, so names look the same wherever a
        /// contact is shown or exported.
        /// </summary>
        public override string ToString()
        {
            return this.ToString(GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("AGEContactDisplayFormat"));
        }

        /// <summary>
        /// Only the three placeholders are replaced and all other text is kept as written. Example:
        /// "{lastname}, {name}" with LastName "Ruiz" and Name "Ana" gives "Ruiz, Ana". A null name
        /// part makes String.Replace remove its placeholder.
        /// </summary>
        public string ToString(string displayFormat)
        {            
            string newValue = displayFormat;

            newValue = newValue.Replace("{name}", this._name);
            newValue = newValue.Replace("{lastname}", this._lastname);
            newValue = newValue.Replace("{nickname}", this._nickname);

            return newValue;
        }


		public Contacto() : base()
		{
			// Starts the inherited _etiqs as an empty list sorted by its long key, so entries can
			// be added to a new contact at once.
			_etiqs = new SortedList<long, Etiqueta>();
		}
	}
}
