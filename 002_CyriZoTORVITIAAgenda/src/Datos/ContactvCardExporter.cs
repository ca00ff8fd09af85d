/*
 * Writes contacts out as vCard 2.1 text files. ExportContact builds one card, line by line, from a
 * Contacto's fields and writes it to a given path. ExportContactsFromQuery runs a query, turns
 * each row into a Contacto through Consultas.GetFromReader and exports each one to its own file in
 * a folder, named by the contact's display string.
 */
using System;
using System.Text;
using System.IO;
using System.Data;
using System.Data.Common;

using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA.Agenda.Datos
{
    public class ContactvCardExporter
    {        
        public ContactvCardExporter()
        {            
        }

        /// <summary>
        /// Overwrites any existing file at filePath, since the writer is opened with append set to
        /// false. Empty fields still produce their property line, with an empty value.
        /// </summary>
        public void ExportContact(Contacto contact, string filePath)
        {
            // UTF-8 without a byte-order mark, so accented names are kept.
            StreamWriter writer = new StreamWriter(filePath, false, new UTF8Encoding(false));

            string vCardFile = "";
            vCardFile = "BEGIN:VCARD\r\n";                                  // Always at the begining
            vCardFile += "VERSION:2.1\r\n";                                 // vCard version (last: 3.0)
            // Example: LastName "Ruiz" and Name "Ana" give "N:Ruiz;Ana".
            vCardFile += "N:" + contact.ToString("{lastname};{name}") + "\r\n";    // Real name (Last Name;First Name)
            // FN uses the configured display format, so it matches the file name chosen in
            // ExportContactsFromQuery.
            vCardFile += "FN:" + contact.ToString() + "\r\n";                        // "Friendly name" for display (Often: givenname + surname).
            vCardFile += "TEL;PREF;HOME;VOICE:" + contact.Telephone + "\r\n";//HomePhone
            vCardFile += "TEL;WORK;VOICE:" + contact.TraTelephone + "\r\n";//BusinessPhone
            vCardFile += "TEL;CELL;VOICE:" + contact.Mobile + "\r\n";//MobilePhone
            vCardFile += "EMAIL:" + contact.EMail + "\r\n";//Email1
            vCardFile += "EMAIL:" + contact.EMail2 + "\r\n";//Email2
            // An unset Birthdate (DateTime.MinValue) leaves the value empty.
            vCardFile += "BDAY:" + (contact.Birthdate == DateTime.MinValue ? "" : contact.Birthdate.ToString("yyyyMMdd")) + "\r\n";//Birthday

            vCardFile += "URL:" + contact.WebPage + "\r\n";//PersonalWebPage
            vCardFile += "X-AIM:" + contact.IMAddresses.AIM + "\r\n";
            vCardFile += "X-ICQ:" + contact.IMAddresses.ICQ + "\r\n";
            vCardFile += "X-JABBER:" + contact.IMAddresses.XMPP + "\r\n";
            vCardFile += "X-MSN:" + contact.IMAddresses.WinLive + "\r\n";
            vCardFile += "X-YAHOO:" + contact.IMAddresses.Yahoo + "\r\n";
            vCardFile += "END:VCARD\r\n";
            // The writer is closed whether or not the write succeeds, and a write failure is
            // passed on to the caller.
            try
            {
                writer.Write(vCardFile);
            }
            catch (Exception ex)
            {
                writer.Close();
                throw ex;
            }
            finally
            {
                writer.Close();
            }
        }

        public void ExportContactsFromQuery(string sqlQuery, string folderPath, params object[] p_Valores)
        {
            // p_Valores is handed unchanged to OpenReaderFromQuery along with the query text.
            IDataReader contacReader = Utilities.OpenReaderFromQuery(sqlQuery, p_Valores);
            try
            {
                while (contacReader.Read())
                {
                    Contacto contact = Consultas.GetInstance().GetContactFromReader(contacReader);
                    // The path joins the folder and the display name with a backslash, for example
                    // C:\out + "Ruiz, Ana" gives C:\out\Ruiz, Ana.vcf. Two contacts with the same
                    // display name go to the same path, and the later one overwrites the earlier.
                    ExportContact(contact, folderPath + @"\" + contact.ToString() + ".vcf");
                }
                contacReader.Close();
            }
            catch (Exception ex)
            {
                // Closes the reader before the exception is passed on, so a failed export does not
                // leave it open.
                contacReader.Close();
                throw ex;
            }
        }
    }
}
