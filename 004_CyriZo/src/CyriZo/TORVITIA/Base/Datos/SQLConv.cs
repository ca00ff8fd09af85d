/*
 * Turns .NET values into SQL literal text that callers concatenate into statements, and builds an
 * ODBC connection string. Several converters can map an empty value (null, zero or a chosen date)
 * to the keyword NULL when asked.
 */
using System;
using CyriZo.TORVITIA;

namespace CyriZo.TORVITIA.Base.Datos
{
    public static class SQLConv
    {
        #region Methods

        /// <summary>
        /// Values are placed after their keys without quoting, and OPTION=3 is always appended,
        /// giving the form DRIVER=x;SERVER=h;PORT=p;DATABASE=d;USER=u;PASSWORD=w;OPTION=3.
        /// </summary>
        public static string ArmarConexString
            (string p_Driver, string p_Server, string p_Puerto
            , string p_BD, string p_User, string p_Pass)
        {
            string resDevuelto = "";
            resDevuelto = resDevuelto + "DRIVER=" + p_Driver + ";";
            resDevuelto = resDevuelto + "SERVER=" + p_Server + ";";
            resDevuelto = resDevuelto + "PORT=" + p_Puerto + ";";
            resDevuelto = resDevuelto + "DATABASE=" + p_BD + ";";
            resDevuelto = resDevuelto + "USER=" + p_User + ";";
            resDevuelto = resDevuelto + "PASSWORD=" + p_Pass + ";";
            resDevuelto = resDevuelto + "OPTION=3";            
            return resDevuelto;
        }


        #region Clases de Conversión
        public static string ToSQLText(string text) 
        {
            return ToSQLText(text, false);
        }
        /// <summary>
        /// Null always gives NULL. An empty string gives NULL only when getNullIfEmpty is true, and
        /// '' otherwise.
        /// </summary>
        public static string ToSQLText(string text, bool getNullIfEmpty)
        {
            if (text == null)
                return "NULL";
            if (getNullIfEmpty && text == "")
                return "NULL";
            else 
            {                
                string result = text;
                result = result.Replace("'", "''"); //escapamos tick
                // Backslashes are doubled before newlines and null characters are escaped, so the
                // backslashes added for those are not doubled again. For example, it's becomes
                // 'it''s', and a line break becomes a backslash followed by n.
                result = result.Replace(@"\", @"\\"); //escapamos backslash
                result = result.Replace("\n", @"\n"); //escapamos linea nueva
                result = result.Replace("\0", @"\0"); //escapamos carácter nulo
                return "'" + result + "'";
            }
        }
        public static string ToSQLNumber(Byte number, bool getNullIfEmpty)
        {
            if (getNullIfEmpty && number == 0)
                return "NULL";
            else
                return number.ToString();
        }
        public static string ToSQLNumber(Byte number)
        {
            return ToSQLNumber(number, false);
        }
        public static string ToSQLNumber(short number) 
        {
            return number.ToString();        
        }
        public static string ToSQLNumber(int number) 
        {
            return number.ToString();
        }
        /// <summary>
        /// Zero becomes NULL only when getNullIfZero is set; Acciones uses this for optional links
        /// such as Task_ID.
        /// </summary>
        public static string ToSQLNumber(Int64 number, bool getNullIfZero)
        {
            if (getNullIfZero && number == 0)
                return "NULL";
            else
                return number.ToString();
        }
        public static string ToSQLNumber(Int64 number)
        {
            return ToSQLNumber(number, false);
        }        
        public static string ToSQLNumber(float number) 
        {
            // ToString follows the current culture, so a decimal comma is swapped for a dot: 2,5
            // becomes 2.5.
            return number.ToString().Replace(',', '.');        
        }
        public static string ToSQLNumber(double number) 
        {
            return number.ToString().Replace(',', '.');
        }
        
        /// <summary>
        /// A value equal to nullIfValue (DateTime.MinValue in the shorter overloads) gives NULL.
        /// Otherwise the date is quoted as yyyy-MM-dd, with HH:mm:ss added when parseHour is true.
        /// </summary>
        public static string ToSQLDateTime(DateTime dateValue, bool parseHour, DateTime nullIfValue)
        {
            if (dateValue == nullIfValue)
                return "NULL";
            if (parseHour)
                return "'" + dateValue.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            else
                return "'" + dateValue.ToString("yyyy-MM-dd") + "'";
        }
        public static string ToSQLDateTime(DateTime dateValue, bool parseHour)
        {
            return ToSQLDateTime(dateValue, parseHour, DateTime.MinValue);
        }
        public static string ToSQLDateTime(DateTime dateValue)
        {
            return ToSQLDateTime(dateValue, true);
        }
        
        public static string ToSQLBool(bool boolValue)
        {
            if (boolValue == false)
                return "0";
            else
                return "1";
        }       
        /// <summary>
        /// Each byte becomes two uppercase hex digits after 0x, so {10, 255} gives 0x0AFF and an
        /// empty array gives just 0x.
        /// </summary>
        public static string ToSQLBinary (byte[] buffer)
        {
            string outStr = "";
            for (int i = 0; i < buffer.GetLongLength(0); i++ )
            {
                outStr += buffer[i].ToString("X").PadLeft(2, '0');
            }

            return "0x" + outStr;
        }
        #endregion

        #endregion
    }

}
