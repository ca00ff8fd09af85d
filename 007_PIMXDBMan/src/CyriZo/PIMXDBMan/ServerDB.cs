using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base;
using CyriZo.SO;

namespace CyriZo.PIMXDBMan
{
	/// <summary>
	/// Clase utilizada para administrar el Servidor de MySQL, para opedaciones
	/// sde backup, copiar, modificar, etc.
	/// Trabaja en el subproceso actual
	/// </summary>
	public class ServerDB
	{
		public class ReceivedDataEventArgs : EventArgs
		{
			private string _data;

			public string Data
			{
				get { return _data; }
				set { _data = value; }
			}
			
			public ReceivedDataEventArgs()
				: base()
			{
			}

			public ReceivedDataEventArgs(string data) :
				this()
			{
				_data = data;
			}
		}
		
		public delegate void ReceivedDataEventHandler(object sender,
			ReceivedDataEventArgs e);
		
		private string _srvInstPath;
		private string _hostName;
		private Process _procSrv;
		private StringBuilder _salidaSrv = new StringBuilder();

		/// <summary>
		/// Evento que salta cuando el proceso del servidor recibe datos.
		/// Ya sea de la entrada o la salida estándar.
		/// </summary>
		public event ReceivedDataEventHandler ReceivedData;

		/// <summary>
		/// Nombre del host
		/// </summary>
		public string HostName
		{
			get { return _hostName; }
		}

		/// <summary>
		/// Nombre del Driver ODBC para MySQL
		/// </summary>
		public string Driver
		{
			get { return "{MySQL ODBC 3.51 Driver}"; }
		}
		
		/// <summary>
		/// Carpeta del ejecutable mySQLd.exe
		/// [Hasta ahora se trabaja siempre en localhost]
		/// </summary>
		public string ServerInstallPath
		{
			get { return _srvInstPath; }
			set { _srvInstPath = value; }
		}
		
		/// <summary>
		/// Inicializa teniendo en cuenta la carpeta pasada como parámetro hacia
		/// el ejecutable de mySQL
		/// </summary>
		/// <param name="p_SrvInstPath"></param>
		public ServerDB(string p_SrvInstPath)
			: this(p_SrvInstPath, "localhost")
		{
		}
		
		public ServerDB(string p_SrvInstPath, string p_Host)
		{
			_srvInstPath = p_SrvInstPath;
			_hostName = p_Host;
			
			// The trailing backslash is needed because every later path is built by plain
			// concatenation, as in "C:\mysql" + "bin\".
			if (!_srvInstPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
				_srvInstPath += Path.DirectorySeparatorChar;
			if (!Directory.Exists(_srvInstPath))
				throw new TORVITIAException(MensajesEx.NoMySQLDir);
			// The server executable name comes from the "mysqld" configuration entry, so the check
			// follows whatever file that entry names.
			if (!File.Exists(_srvInstPath + "bin" + Path.DirectorySeparatorChar +
				PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("mysqld")))
				throw new TORVITIAException(MensajesEx.NoMySQLFile);
			_procSrv = new Process();
			
			inicializarProcSrv();
		}
		
		/// <summary>
		/// Verifica que el servidor esté OK, usando el comando ping, para determinar
		/// el estado de ejecución.
		/// </summary>
		/// <returns></returns>
		public bool IsAlive()
		{
			// Uses no credentials: ping exits with 0 whenever the server answers, even if access
			// is denied.
			Process procPing = new Process();
			procPing.StartInfo.WorkingDirectory = _srvInstPath + "bin" + Path.DirectorySeparatorChar;
			procPing.StartInfo.FileName = procPing.StartInfo.WorkingDirectory +
				@"mysqladmin.exe";
			procPing.StartInfo.Arguments = "ping";
			procPing.StartInfo.CreateNoWindow = true;
			procPing.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
			procPing.Start();
			procPing.WaitForExit();
			return procPing.ExitCode == 0;
		}

		/// <summary>
		/// Devuelve información sobre la conexión, fundamentalmente, el estado de la
		/// misma. Es una implementación del comando de administración STATUS de MySQL
		/// </summary>
		/// <returns></returns>
		public string GetStatus()
		{
			Process procStatus = new Process();
			procStatus.StartInfo.WorkingDirectory = _srvInstPath + "bin" + Path.DirectorySeparatorChar;
			procStatus.StartInfo.FileName = procStatus.StartInfo.WorkingDirectory +
				@"mysqladmin.exe";
			// Output is redirected and read to the end before WaitForExit, so a full pipe cannot
			// block the child while we wait.
			procStatus.StartInfo.Arguments = getArgsUserPassPort();
			procStatus.StartInfo.Arguments += " version";
			procStatus.StartInfo.UseShellExecute = false;
			procStatus.StartInfo.CreateNoWindow = true;
			procStatus.StartInfo.RedirectStandardOutput = true;
			procStatus.Start();
			string tmpRV = procStatus.StandardOutput.ReadToEnd();
			procStatus.WaitForExit();
			// Drops the first line of the version output; the newline is kept at the start of the
			// result. If no newline is found, IndexOf returns -1 and Remove throws.
			if (tmpRV.Length > 0)
				tmpRV = tmpRV.Remove(0, tmpRV.IndexOf('\n'));
			return tmpRV;
		}
		
		/// <summary>
		/// Inicia el proceso handler del servidor, y comienza a recibir las
		/// salidas y entradas estandar de este.
		/// </summary>
		public void Start()
		{
			// The process object is reused, so Start must come before BeginOutputReadLine and
			// BeginErrorReadLine, which need a running process with redirected streams.
			_procSrv.Start();
			try
			{
				// A second call to the async read methods on the same process throws, so failures
				// here are ignored.
				_procSrv.BeginOutputReadLine();
				_procSrv.BeginErrorReadLine();
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Detiene la ejecución del servidor, de la manera más segura posible, utilizando
		/// el ejecutable de administración del servidor.
		/// </summary>
		public bool Stop()
		{
			Process procStop = new Process();
			procStop.StartInfo.WorkingDirectory = _srvInstPath + "bin" + Path.DirectorySeparatorChar;
			procStop.StartInfo.FileName = procStop.StartInfo.WorkingDirectory +
				"mysqladmin.exe";
			procStop.StartInfo.Arguments = getArgsUserPassPort();
			procStop.StartInfo.Arguments += " shutdown";
			procStop.StartInfo.UseShellExecute = false;
			procStop.StartInfo.RedirectStandardError = true;
			procStop.StartInfo.CreateNoWindow = true;
			procStop.Start();
			procStop.WaitForExit();
			
			try
			{
				// Como puede que esté registrado, desreferencio
				_procSrv.CancelOutputRead();
				_procSrv.CancelErrorRead();
			}
			catch
			{
			}

			// Standard error is read only after WaitForExit, so a large error output could fill
			// the pipe first.
			ReceivedDataEventArgs ev = new ReceivedDataEventArgs(
				procStop.StandardError.ReadToEnd());
			if (ReceivedData != null)
			{
				ReceivedData(this, ev);
			}

			// Counts as stopped when mysqladmin exits with 0 or writes nothing to standard error.
			return (procStop.ExitCode == 0) || (ev.Data.Trim() == "");
		}

		/// <summary>
		/// Devuelve el contenido de la salida estándar hasta ese momento
		/// </summary>
		/// <returns></returns>
		public string LeerSalidaProceso()
		{
			// The output is read asynchronously since Start, and kept as it arrives.
			lock (_salidaSrv)
				return _salidaSrv.ToString();
		}

		/// <summary>
		/// Devuelve una nueva instancia de una Base de Datos asociada a este
		/// server
		/// </summary>
		/// <param name="p_Nombre"></param>
		/// <returns></returns>
		public BaseDatos GetBaseDatos(string p_Nombre)
		{
			return new BaseDatos(this, p_Nombre);
		}
		
		/// <summary>
		/// Backs up the database named by the "CONXBase" configuration entry.
		/// </summary>
		public void GenerarBackup(string p_FilePath)
		{
			GenerarBackup(p_FilePath, PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("CONXBase"));
		}

		public void GenerarBackup(string p_FilePath, string p_DBName)
		{
			Process procDump = new Process();
			procDump.StartInfo.WorkingDirectory = _srvInstPath + "bin" + Path.DirectorySeparatorChar;
			procDump.StartInfo.FileName = procDump.StartInfo.WorkingDirectory +
				"mysqldump.exe";
			procDump.StartInfo.Arguments = getArgsUserPassPort();
			procDump.StartInfo.Arguments += " " + quoteArg(p_DBName);
			procDump.StartInfo.UseShellExecute = false;
			procDump.StartInfo.RedirectStandardError = true;
			procDump.StartInfo.RedirectStandardOutput = true;
			procDump.StartInfo.StandardOutputEncoding = new UTF8Encoding();
			procDump.StartInfo.CreateNoWindow = true;
			procDump.Start();

			// The file is overwritten and written as UTF-8 line by line while mysqldump is still
			// running, so its output pipe keeps draining.
			System.IO.StreamWriter sw = new StreamWriter(p_FilePath, false,
				new UTF8Encoding());
			while (!procDump.StandardOutput.EndOfStream)
			{
				sw.WriteLine(procDump.StandardOutput.ReadLine());
			}
			sw.Close();
			
			procDump.WaitForExit();
			// A nonzero exit throws after the file has already been written, so a partial dump may
			// stay on disk.
			if (procDump.ExitCode != 0)
				throw new Exception(MensajesEx.BKUPErr + "\n\r" +
					procDump.StandardError.ReadToEnd());
		}
		
		public void RunScriptFile(string p_FilePath, string p_DBName)
		{
			Process procRead = new Process();
			procRead.StartInfo.WorkingDirectory = _srvInstPath + "bin" + Path.DirectorySeparatorChar;
			procRead.StartInfo.FileName = procRead.StartInfo.WorkingDirectory +
				"mysql.exe";
			procRead.StartInfo.Arguments = getArgsUserPassPort();
			procRead.StartInfo.Arguments += " --database=" + quoteArg(p_DBName);
			procRead.StartInfo.UseShellExecute = false;
			procRead.StartInfo.RedirectStandardError = true;
			procRead.StartInfo.RedirectStandardInput = true;
			procRead.StartInfo.CreateNoWindow = true;
			procRead.Start();

			System.IO.StreamReader sr = new StreamReader(p_FilePath,
				new UTF8Encoding());
			// The script goes to mysql as UTF-8, whatever the console's code page.
			StreamWriter sw = new StreamWriter(procRead.StandardInput.BaseStream, new UTF8Encoding());
			while (!sr.EndOfStream)
			{
				// Script lines are fed through standard input; "exit" is sent afterwards so mysql
				// ends and WaitForExit returns.
				sw.WriteLine(sr.ReadLine());
			}
			sr.Close();
			sw.WriteLine("exit");
			sw.Close();
			procRead.WaitForExit();
			if (procRead.ExitCode != 0)
				throw new Exception(MensajesEx.ScriptErr + "\n\r" +
					procRead.StandardError.ReadToEnd());
		}

		public void ExecuteCommand(string p_Comando, string p_DBName)
		{
			Process procCommand = new Process();
			procCommand.StartInfo.WorkingDirectory = _srvInstPath + "bin" + Path.DirectorySeparatorChar;
			procCommand.StartInfo.FileName = procCommand.StartInfo.WorkingDirectory +
				"mysql.exe";
			procCommand.StartInfo.Arguments = getArgsUserPassPort();
			// A null database name runs the command with no default database.
			if (p_DBName != null)
				procCommand.StartInfo.Arguments += " --database=" + quoteArg(p_DBName);
			procCommand.StartInfo.UseShellExecute = false;
			procCommand.StartInfo.RedirectStandardError = true;
			procCommand.StartInfo.RedirectStandardInput = true;
			procCommand.StartInfo.CreateNoWindow = true;
			procCommand.Start();

			// The command is sent as one line of input followed by "exit". On failure the error
			// uses the backup message text.
			procCommand.StandardInput.WriteLine(p_Comando);
			procCommand.StandardInput.WriteLine("exit");
			procCommand.WaitForExit();
			if (procCommand.ExitCode != 0)
				throw new Exception(MensajesEx.BKUPErr + "\n\r" +
					procCommand.StandardError.ReadToEnd());
		}

		/// <summary>
		/// Cambia la password del servidor, y guarda la nueva en el registro
		/// </summary>
		/// <param name="p_NuevaPass"></param>
		public void CambiarPass(string p_NuevaPass)
		{
			Process pocChgPass = new Process();
			pocChgPass.StartInfo.WorkingDirectory = _srvInstPath + "bin" + Path.DirectorySeparatorChar;
			pocChgPass.StartInfo.FileName = pocChgPass.StartInfo.WorkingDirectory +
				"mysqladmin.exe";
			pocChgPass.StartInfo.Arguments = getArgsUserPassPort();
			//vuelvo a ponerle la clave en el comando
			pocChgPass.StartInfo.Arguments += " password \"" +
				p_NuevaPass.Replace("\"", "\\\"") + "\"";
			pocChgPass.StartInfo.UseShellExecute = false;
			pocChgPass.StartInfo.RedirectStandardError = true;
			pocChgPass.StartInfo.CreateNoWindow = true;
			pocChgPass.Start();
			pocChgPass.WaitForExit();
			if (pocChgPass.ExitCode != 0)
				throw new Exception(pocChgPass.StandardError.ReadToEnd());
			// The configuration is saved only after mysqladmin succeeds, so the stored password
			// never gets ahead of the server's.
			PIMXDBGlobal.ConfigPIMXDB.SetParamValue("CONXPass", p_NuevaPass);
			PIMXDBGlobal.ConfigPIMXDB.GuardarConfig();
		}

		private void inicializarProcSrv()
		{
			_procSrv.StartInfo.WorkingDirectory = _srvInstPath + "bin" + Path.DirectorySeparatorChar;
			_procSrv.StartInfo.FileName = _procSrv.StartInfo.WorkingDirectory +
				PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("mysqld");
			// --console makes mysqld write its log to the redirected streams, which are then
			// passed on through ReceivedData.
			_procSrv.StartInfo.Arguments = "--console";
			_procSrv.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
			_procSrv.StartInfo.RedirectStandardOutput = true;
			_procSrv.StartInfo.RedirectStandardError = true;
			_procSrv.StartInfo.UseShellExecute = false;
			_procSrv.StartInfo.CreateNoWindow = true;
			_procSrv.OutputDataReceived +=
				new DataReceivedEventHandler(_procSrv_OutputDataReceived);
			_procSrv.ErrorDataReceived +=
				new DataReceivedEventHandler(_procSrv_ErrorDataReceived);
		}

		void _procSrv_ErrorDataReceived(object sender, DataReceivedEventArgs e)
		{
			// e.Data is null when the stream closes, so handlers can get a null Data.
			if (ReceivedData != null)
			{
				ReceivedData(this, new ReceivedDataEventArgs(e.Data));
			}
		}

		void _procSrv_OutputDataReceived(object sender, DataReceivedEventArgs e)
		{
			lock (_salidaSrv)
				_salidaSrv.AppendLine(e.Data);
			if (ReceivedData != null)
			{
				ReceivedData(this, new ReceivedDataEventArgs(e.Data));
			}
		}

		private string getArgsUserPassPort()
		{
			string retVal = "";
			// Only the user is always present. Password and port are added only when not blank,
			// and any error reading them is ignored, so the arguments may hold just --user.
			retVal = "--user=" + quoteArg(PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("CONXUser"));
			try
			{
				string tmp1;
				tmp1 = PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("CONXPass");
				if (tmp1.Trim() != "")
					retVal += " --password=" + quoteArg(tmp1);
				// El puerto no es obligatorio
				tmp1 = PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("CONXPort");
				if (tmp1.Trim() != "")
					retVal += " --port=" + tmp1;
			}
			catch
			{
			}
			return retVal;
		}

		#region Servicio
		/// <summary>
		/// Nombre del servicio con el que se instala el servidor
		/// </summary>
		private const string NOMBRE_SERVICIO = "MySQL";

		/// <summary>
		/// Consulta al administrador de servicios si el servidor está instalado como servicio
		/// </summary>
		public ServiceInstalled GetServiceStatus()
		{
			string v_salida;
			if (ejecutarSC("query " + NOMBRE_SERVICIO, out v_salida) != 0)
				return ServiceInstalled.No;
			if (v_salida.Contains("RUNNING"))
				return ServiceInstalled.Running;
			return ServiceInstalled.Stopped;
		}

		/// <summary>
		/// Instala el servidor (el ejecutable de la entrada "mysqld") como servicio de inicio
		/// automático
		/// </summary>
		public void InstallService()
		{
			string v_salida;
			if (ejecutarSC("create " + NOMBRE_SERVICIO + " binPath= " + quoteArg(quoteArg(
				_procSrv.StartInfo.FileName)) + " start= auto", out v_salida) != 0)
				throw new Exception(v_salida);
		}

		public void UninstallService()
		{
			string v_salida;
			if (ejecutarSC("delete " + NOMBRE_SERVICIO, out v_salida) != 0)
				throw new Exception(v_salida);
		}

		/// <summary>
		/// Ejecuta el administrador de servicios (sc.exe) y devuelve su código de salida
		/// </summary>
		private int ejecutarSC(string p_Args, out string p_Salida)
		{
			Process procSC = new Process();
			procSC.StartInfo.FileName = "sc.exe";
			procSC.StartInfo.Arguments = p_Args;
			procSC.StartInfo.UseShellExecute = false;
			procSC.StartInfo.RedirectStandardOutput = true;
			procSC.StartInfo.CreateNoWindow = true;
			procSC.Start();
			p_Salida = procSC.StandardOutput.ReadToEnd();
			procSC.WaitForExit();
			return procSC.ExitCode;
		}
		#endregion

		private static string quoteArg(string p_Valor)
		{
			// Null becomes an empty string, which leaves no argument at all. Otherwise the value
			// is wrapped in quotes, e.g. ab"c becomes "ab\"c".
			if (p_Valor == null)
				return "";
			return "\"" + p_Valor.Replace("\"", "\\\"") + "\"";
		}

	}
}
