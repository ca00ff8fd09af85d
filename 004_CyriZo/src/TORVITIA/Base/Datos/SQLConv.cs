using System;

namespace TORVITIA.Base.Datos
{
   /// <summary>
   /// Conversiones para el uso con SQL ODBC
   /// </summary>
   public static class SQLConv
   {
      /// <summary>
      /// Values are inserted verbatim, so none may contain ';'. Example:
      /// ("d","h","3306","bd","u","p") gives
      /// DRIVER=d;SERVER=h;PORT=3306;DATABASE=bd;USER=u;PASSWORD=p;OPTION=3.
      /// </summary>
      public static string ArmarConexString(
         string p_Driver, string p_Server, string p_Puerto,
         string p_BD, string p_User, string p_Pass)
      {
         string lsOut = "";
         lsOut += "DRIVER=" + p_Driver + ";";
         lsOut += "SERVER=" + p_Server + ";";
         lsOut += "PORT=" + p_Puerto + ";";
         lsOut += "DATABASE=" + p_BD + ";";
         lsOut += "USER=" + p_User + ";";
         lsOut += "PASSWORD=" + p_Pass + ";";
         lsOut += "OPTION=3";
         return lsOut;
      }

      /// <summary>
      /// Convierte una cadena de texto para insertarla en una base
      /// de datos SQL
      /// </summary>
      public static string ToSQLText(string p_Cadena)
      {
         // A null string becomes the unquoted SQL keyword NULL rather than an empty literal.
         if (p_Cadena == null)
         {
            return "NULL";
         }

         string lsOut = p_Cadena;
         lsOut = lsOut.Replace(@"'", @"''");
         // Backslashes must be doubled before the newline and NUL replacements, or the backslashes
         // those add would be doubled too. Example: O'Ne\x becomes 'O''Ne\\x'.
         lsOut = lsOut.Replace(@"\", @"\\");
         lsOut = lsOut.Replace("\n", @"\n");
         lsOut = lsOut.Replace("\0", @"\0");

         return "'" + lsOut + "'";
      }

      /// <summary>
      /// Convierte un numero entero para insertarla en una base de datos SQL (short)
      /// </summary>
      public static string ToSQLNumber(short p_Numero)
      {
         return p_Numero.ToString();
      }

      /// <summary>
      /// Convierte un numero entero para insertarla en una base de datos SQL (int)
      /// </summary>
      public static string ToSQLNumber(int p_Numero)
      {
         return p_Numero.ToString();
      }

      /// <summary>
      /// Convierte un numero entero para insertarla en una base de datos SQL (long)
      /// </summary>
      public static string ToSQLNumber(long p_Numero)
      {
         return p_Numero.ToString();
      }

      /// <summary>
      /// Convierte un numero real para insertarla en una base de datos SQL (float)
      /// </summary>
      public static string ToSQLNumber(float p_Numero)
      {
         // ToString follows the current culture, so a decimal comma is turned into the dot SQL
         // expects. Example: 3,5 becomes 3.5.
         return p_Numero.ToString().Replace(',', '.');
      }

      /// <summary>
      /// Convierte un numero real para insertarla en una base de datos SQL (double)
      /// </summary>
      public static string ToSQLNumber(double p_Numero)
      {
         return p_Numero.ToString().Replace(',', '.');
      }

      /// <summary>
      /// Convierte un DateTime para insertarla en una base de datos SQL
      /// </summary>
      public static string ToSQLDateTime(DateTime p_FechaHora, bool p_ConHora)
      {
         // DateTime.MinValue stands for "no date" and is written as NULL.
         if (p_FechaHora == DateTime.MinValue)
         {
            return "NULL";
         }

         if (p_ConHora)
         {
            // HH is the 24-hour clock, so 15:30 stays 15:30:00.
            return "'" + p_FechaHora.ToString("yyyy-MM-dd HH:mm:ss") + "'";
         }
         else
         {
            return "'" + p_FechaHora.ToString("yyyy-MM-dd") + "'";
         }
      }

      /// <summary>
      /// Convierte un DateTime para insertarla en una base de datos SQL con hora
      /// </summary>
      public static string ToSQLDateTime(DateTime p_FechaHora)
      {
         return ToSQLDateTime(p_FechaHora, true);
      }

      /// <summary>
      /// Convierte un boolean para insertarla en una base de datos SQL
      /// </summary>
      public static string ToSQLBool(bool p_Bool)
      {
         if (!p_Bool)
         {
            return "0";
         }
         else
         {
            return "1";
         }
      }

      /// <summary>
      /// Convierte un byte[] para insertarlo en una base de datos SQL
      /// (se convierte cada byte a hexadecimal y forfma una sola cadena de texto)
      /// </summary>
      public static string ToSQLBinary(byte[] p_Buffer)
      {
         //Hexadecimal
         string lsOut = "";
         // A null buffer throws here. An empty one yields just "0x".
         for (int i = 0; i < p_Buffer.GetLongLength(0); i++)
         {
            // PadLeft keeps two digits per byte. Example: {10, 255} gives 0x0AFF.
            lsOut += p_Buffer[i].ToString("X").PadLeft(2, '0');
         }

         //MySQL - hexa 0x22222222
         lsOut = "0x" + lsOut;

         return lsOut;
      }

   }
}
