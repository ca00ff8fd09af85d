/*
 * Imports rows of string values into the contactos table, with each source column tied to one
 * contact field. The constructor registers every importable field with its display label. The
 * three overrides, insertRecord, updateRecord and findMatch, all read the same mapping:
 * ImportField holds a column index as text, and Match marks the fields to compare. valuesToElement
 * is shared by insert and update; it copies the mapped values onto a Contacto and resolves the
 * contact's group by name before Acciones stores the contact. findMatch turns the flagged fields
 * into a SQL WHERE clause and returns the stored contacts that satisfy it, or null.
 */
using System;
using System.Collections.Generic;
using CyriZo.TORVITIA.Base.Datos;
using System.Data;

namespace CyriZo.TORVITIA.Agenda.Datos
{
    /// <summary>
    /// Entries of _fieldsToImport are looked up by "table.column" strings. Each lookup below must
    /// use the same spelling and case as the table and column passed to Add.
    /// </summary>
    public class ContactImporter: TableImporter
    {
        public ContactImporter()
        {
            // The first argument is the table and the second the column; the third is the label
            // shown for the field. The label is free text, which is why the IM entries below use
            // literal strings.
            _fieldsToImport = new ImportFieldAsocCollection();
            _fieldsToImport.Add("contactos", "con_nombre", FieldNames.Name);
            _fieldsToImport.Add("contactos", "con_lastname", FieldNames.Lastname);
            _fieldsToImport.Add("contactos", "con_nickname", FieldNames.Nickname);
            _fieldsToImport.Add("contactos", "con_Direccion", FieldNames.Address);
            _fieldsToImport.Add("contactos", "con_FecNac", FieldNames.Birthdate);
            _fieldsToImport.Add("contactos", "con_EMail", FieldNames.EMail);
            _fieldsToImport.Add("contactos", "con_WebPage", FieldNames.WebSite);
            _fieldsToImport.Add("contactos", "con_Telefono", FieldNames.Phone);
            _fieldsToImport.Add("contactos", "con_Movil", FieldNames.Mobile);
            // Work labels are built by joining two FieldNames values. For example, Work + " - " +
            // Phone gives a label of the form "<Work> - <Phone>".
            _fieldsToImport.Add("contactos", "con_TraTelefono", FieldNames.Work +" - "+ FieldNames.Phone);
            _fieldsToImport.Add("contactos", "con_TraEMail", FieldNames.Work +" - "+ FieldNames.EMail);
            _fieldsToImport.Add("contactos", "con_TraWebPage", FieldNames.Work +" - "+ FieldNames.WebSite);
            _fieldsToImport.Add("contactos", "con_Notas", FieldNames.Notes);
            _fieldsToImport.Add("contactos", "con_email2", FieldNames.EMail + " 2");
            _fieldsToImport.Add("contactos", "con_imaim", "IM - AIM");
            _fieldsToImport.Add("contactos", "con_imwlive", "IM - Windows Live");
            _fieldsToImport.Add("contactos", "con_imyahoo", "IM - Yahoo!");
            _fieldsToImport.Add("contactos", "con_imxmpp", "IM - XMPP");
            _fieldsToImport.Add("contactos", "con_imicq", "IM - ICQ");
            // The group entry is added under an explicit key and points at gruposcontacto rather
            // than contactos. Its value is resolved through a group lookup in valuesToElement, and
            // findMatch never reads it.
            _fieldsToImport.Add("gruposcontacto.gco_Desc", new ImportFieldAsoc("gruposcontacto", "gco_Desc", FieldNames.Group, false));
        }

        protected override void insertRecord(List<string> values)
        {
            // A new contact receives only the mapped fields; every other property keeps the
            // default it has after new Contacto().
            Contacto contact = new Contacto();
            valuesToElement(contact, values);

            Acciones.GetInstance().InsertContacto(contact);
        }

        protected override void updateRecord(ElementoBase element, List<string> values)
        {
            // The cast holds for elements that findMatch returns, since that list is filled only
            // with Contacto objects from GetContactFromReader.
            Contacto contact = (Contacto)element;
            // Only mapped fields are overwritten, so any column the source does not supply keeps
            // its stored value when the contact is updated.
            valuesToElement(contact, values);

            Acciones.GetInstance().UpdateContacto(contact);
        }

        protected override List<ElementoBase> findMatch(List<string> values)
        {
            // Each condition is appended with a leading " AND ", and the first one is stripped
            // after the loop of checks.
            string whereMatch = "";
            if (_fieldsToImport["contactos.con_nombre"].Match)
            {
                // ImportField stores the source column index as text. Convert.ToInt32 turns it
                // into an index into values, so a field flagged Match must also have a column
                // assigned.
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("con_nombre", values[Convert.ToInt32(_fieldsToImport["contactos.con_nombre"].ImportField)]);
            }
            if (_fieldsToImport["contactos.con_lastname"].Match)
            {
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("con_lastname", values[Convert.ToInt32(_fieldsToImport["contactos.con_lastname"].ImportField)]);
            }
            if (_fieldsToImport["contactos.con_nickname"].Match)
            {
                whereMatch +=" AND " + Utilities.GetSQLLikeForMatch("con_nickname", values[Convert.ToInt32(_fieldsToImport["contactos.con_nickname"].ImportField)]);
            }
            if (_fieldsToImport["contactos.con_Direccion"].Match)
            {
                whereMatch +=" AND " + Utilities.GetSQLLikeForMatch("con_direccion", values[Convert.ToInt32(_fieldsToImport["contactos.con_Direccion"].ImportField)]);
            }
            if (_fieldsToImport["contactos.con_FecNac"].Match)
            {
                // Birthdates are compared as yyyyMMdd text on both sides, which ignores the time
                // of day. For example, a cell of "1980-03-07" becomes "19800307". DATE_FORMAT is a
                // MySQL function. DateTime.Parse uses the current culture and throws
                // FormatException on text it cannot read.
                whereMatch += " AND DATE_FORMAT(con_FecNac, '%Y%m%d') = " + SQLConv.ToSQLText(DateTime.Parse(values[Convert.ToInt32(_fieldsToImport["contactos.con_FecNac"].ImportField)]).ToString("yyyyMMdd"));
            }
            if (_fieldsToImport["contactos.con_EMail"].Match)
            {
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("con_EMail", values[Convert.ToInt32(_fieldsToImport["contactos.con_EMail"].ImportField)]);
            }
            if (_fieldsToImport["contactos.con_WebPage"].Match)
            {
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("REPLACE(con_WebPage,'http://','')", values[Convert.ToInt32(_fieldsToImport["contactos.con_WebPage"].ImportField)].Replace("http://", ""));
            }
            if (_fieldsToImport["contactos.con_Telefono"].Match)
            {
                // Dashes are removed on both sides, so a stored "555-1234" matches an imported
                // "5551234". The same normalisation is used for the mobile and work phone fields.
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("REPLACE(con_Telefono,'-','')", values[Convert.ToInt32(_fieldsToImport["contactos.con_Telefono"].ImportField)].Replace("-", ""));
            }
            if (_fieldsToImport["contactos.con_Movil"].Match)
            {
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("REPLACE(con_Movil,'-','')", values[Convert.ToInt32(_fieldsToImport["contactos.con_Movil"].ImportField)].Replace("-", ""));
            }
            if (_fieldsToImport["contactos.con_TraTelefono"].Match)
            {
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("REPLACE(con_TraTelefono,'-','')", values[Convert.ToInt32(_fieldsToImport["contactos.con_TraTelefono"].ImportField)].Replace("-", ""));
            }
            if (_fieldsToImport["contactos.con_TraEMail"].Match)
            {
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("con_TraEMail", values[Convert.ToInt32(_fieldsToImport["contactos.con_TraEMail"].ImportField)]);
            }
            if (_fieldsToImport["contactos.con_TraWebPage"].Match)
            {
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("REPLACE(con_TraWebPage,'http://','')", values[Convert.ToInt32(_fieldsToImport["contactos.con_TraWebPage"].ImportField)].Replace("http://", ""));
            }
            if (_fieldsToImport["contactos.con_Notas"].Match)
            {
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("con_Notas", values[Convert.ToInt32(_fieldsToImport["contactos.con_Notas"].ImportField)]);
            }
            if (_fieldsToImport["contactos.con_email2"].Match)
            {
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("con_email2", values[Convert.ToInt32(_fieldsToImport["contactos.con_email2"].ImportField)]);
            }
            if (_fieldsToImport["contactos.con_imaim"].Match)
            {
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("con_imaim", values[Convert.ToInt32(_fieldsToImport["contactos.con_imaim"].ImportField)]);
            }
            if (_fieldsToImport["contactos.con_imwlive"].Match)
            {
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("con_imwlive", values[Convert.ToInt32(_fieldsToImport["contactos.con_imwlive"].ImportField)]);
            }
            if (_fieldsToImport["contactos.con_imyahoo"].Match)
            {
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("con_imyahoo", values[Convert.ToInt32(_fieldsToImport["contactos.con_imyahoo"].ImportField)]);
            }
            if (_fieldsToImport["contactos.con_imxmpp"].Match)
            {
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("con_imxmpp", values[Convert.ToInt32(_fieldsToImport["contactos.con_imxmpp"].ImportField)]);
            }
            if (_fieldsToImport["contactos.con_imicq"].Match)
            {
                whereMatch += " AND " + Utilities.GetSQLLikeForMatch("con_imicq", values[Convert.ToInt32(_fieldsToImport["contactos.con_imicq"].ImportField)]);
            }
            // Trim drops the leading space. For example, " AND a AND b" becomes "AND a AND b", and
            // Remove(0, 4) then cuts "AND " to leave "a AND b".
            whereMatch = whereMatch.Trim();
            // When no field is flagged for matching, the method returns null and runs no query at
            // all, rather than selecting the whole table.
            if (whereMatch == "")
            {
                return null;
            }
            whereMatch = whereMatch.Remove(0, 4);

            String sql = "SELECT * FROM contactos ";
            sql += "WHERE " + whereMatch;
            Contacto contact;
            List<ElementoBase> list = new List<ElementoBase>();

            // The using block disposes the reader even if GetContactFromReader throws partway
            // through the rows.
            using (IDataReader reader = Utilities.OpenReaderFromQuery(sql))
            {
                while (reader.Read())
                {
                    contact = Consultas.GetInstance().GetContactFromReader(reader);
                    list.Add(contact);
                }
            }
            // An empty result is reported as null, the same value returned when there were no
            // criteria, so callers cannot tell the two cases apart.
            if (list.Count == 0)
            {
                return null;
            }

            return list;
        }

        private void valuesToElement(Contacto contact, List<string> values)
        {
            // An empty ImportField means the source has no column for this field, and the property
            // is left untouched.
            if (_fieldsToImport["contactos.con_nombre"].ImportField != "")
            {
                contact.Name = values[Convert.ToInt32(_fieldsToImport["contactos.con_nombre"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_lastname"].ImportField != "")
            {
                contact.LastName = values[Convert.ToInt32(_fieldsToImport["contactos.con_lastname"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_nickname"].ImportField != "")
            {
                contact.NickName = values[Convert.ToInt32(_fieldsToImport["contactos.con_nickname"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_Direccion"].ImportField != "")
            {
                contact.Address = values[Convert.ToInt32(_fieldsToImport["contactos.con_Direccion"].ImportField)];
            }
            // A blank birthdate cell is skipped so that DateTime.Parse never receives empty or
            // whitespace-only text. A non-blank cell that cannot be parsed still throws.
            if (_fieldsToImport["contactos.con_FecNac"].ImportField != "" && values[Convert.ToInt32(_fieldsToImport["contactos.con_FecNac"].ImportField)].Trim() != "")
            {
                contact.Birthdate = DateTime.Parse(values[Convert.ToInt32(_fieldsToImport["contactos.con_FecNac"].ImportField)]);
            }
            if (_fieldsToImport["contactos.con_EMail"].ImportField != "")
            {
                contact.EMail = values[Convert.ToInt32(_fieldsToImport["contactos.con_EMail"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_WebPage"].ImportField != "")
            {
                contact.WebPage = values[Convert.ToInt32(_fieldsToImport["contactos.con_WebPage"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_Telefono"].ImportField != "")
            {
                contact.Telephone = values[Convert.ToInt32(_fieldsToImport["contactos.con_Telefono"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_Movil"].ImportField != "")
            {
                contact.Mobile = values[Convert.ToInt32(_fieldsToImport["contactos.con_Movil"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_TraTelefono"].ImportField != "")
            {
                contact.TraTelephone = values[Convert.ToInt32(_fieldsToImport["contactos.con_TraTelefono"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_TraEMail"].ImportField != "")
            {
                contact.TraEMail = values[Convert.ToInt32(_fieldsToImport["contactos.con_TraEMail"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_TraWebPage"].ImportField != "")
            {
                contact.TraWebPage = values[Convert.ToInt32(_fieldsToImport["contactos.con_TraWebPage"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_Notas"].ImportField != "")
            {
                contact.Notes = values[Convert.ToInt32(_fieldsToImport["contactos.con_Notas"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_email2"].ImportField != "")
            {
                contact.EMail2 = values[Convert.ToInt32(_fieldsToImport["contactos.con_email2"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_imaim"].ImportField != "")
            {
                // The IM fields are written into the contact's IMAddresses object, not onto the
                // contact itself.
                contact.IMAddresses.AIM = values[Convert.ToInt32(_fieldsToImport["contactos.con_imaim"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_imwlive"].ImportField != "")
            {
                contact.IMAddresses.WinLive = values[Convert.ToInt32(_fieldsToImport["contactos.con_imwlive"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_imyahoo"].ImportField != "")
            {
                contact.IMAddresses.Yahoo = values[Convert.ToInt32(_fieldsToImport["contactos.con_imyahoo"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_imxmpp"].ImportField != "")
            {
                contact.IMAddresses.XMPP = values[Convert.ToInt32(_fieldsToImport["contactos.con_imxmpp"].ImportField)];
            }
            if (_fieldsToImport["contactos.con_imicq"].ImportField != "")
            {
                contact.IMAddresses.ICQ = values[Convert.ToInt32(_fieldsToImport["contactos.con_imicq"].ImportField)];
            }
            // Unlike the contactos fields, the group cell holds a group name that must be turned
            // into a Group_ID.
            if (_fieldsToImport["gruposcontacto.gco_Desc"].ImportField != "")
            {
                string grName = values[Convert.ToInt32(_fieldsToImport["gruposcontacto.gco_Desc"].ImportField)];
                // A blank or whitespace-only group name leaves Group_ID as it was, so an update
                // does not clear an existing group.
                if (grName.Trim() != "")
                {
                    // The name is looked up through GetContactGroupLike. When nothing comes back,
                    // a group with exactly the cell's text is inserted, and the contact then takes
                    // gr.ID from that group.
                    ContactGroup gr = Consultas.GetInstance().GetContactGroupLike(grName);
                    if (gr == null)
                    {
                        gr = new ContactGroup();
                        gr.Desc = grName;
                        Acciones.GetInstance().InsertContactGroup(gr);
                    }
                    contact.Group_ID = gr.ID;
                }
            }
        }
    }
}
