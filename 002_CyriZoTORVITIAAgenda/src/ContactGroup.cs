/*
 * Holds a contact group's ID, its parent group's ID and a description as a plain element derived
 * from ElementoBase.
 */
using System.Data.Odbc;

using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA.Agenda
{
	public class ContactGroup : ElementoBase
	{
		private long _id;
		private long _id_parent;
		public string Desc;
		
        public long ID_Parent
		{
			get{ return _id_parent; }
			set
			{
				_id_parent = value;
			}
		}

		public long ID
		{
			get{ return _id; }
			set
			{
				_id = value;
			}
		}

        public ContactGroup() 
            : base()
		{            
		}
	}
}
