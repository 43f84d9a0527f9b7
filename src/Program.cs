/*
 * Application entry point and process-wide shared state. Main installs exception handlers, creates
 * the single MainForm and runs it. Any exception that reaches a handler is shown in a
 * NewMessageBox and appended to an error log. The static fields hold settings, name lists and
 * constant tables used across the program; GTNMD, for example, reads password and mainform.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace SelriTra
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			try
			{
				// CatchException sends UI-thread exceptions to Application.ThreadException instead
				// of ending the process. WinForms only accepts this mode before any window is
				// created, so it is set first.
				Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
				Application.ThreadException += Program.Application_ThreadException;
				// Handles exceptions on threads outside the message loop, which ThreadException
				// does not receive.
				AppDomain.CurrentDomain.UnhandledException += Program.CurrentDomain_UnhandledException;
				Application.EnableVisualStyles();
				// This must also run before the first window exists, or WinForms throws.
				Application.SetCompatibleTextRenderingDefault(false);
				// The field is assigned only after the MainForm constructor returns, so code
				// running inside that constructor still sees Program.mainform as null.
				Program.mainform = new MainForm();
				Application.Run(Program.mainform);
			}
			catch (Exception ex)
			{
				// Reached when startup or the message loop throws past the handlers; both the
				// message and the stack trace are shown and logged.
				new NewMessageBox(ex.Message.ToString() + ex.StackTrace.ToString(), "MessageBox", false);
				Program.writeLog(ex.Message.ToString() + ex.StackTrace.ToString());
			}
		}

		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			Exception ex = e.ExceptionObject as Exception;
			// Only the message is displayed, while the log gets the message plus the stack trace.
			new NewMessageBox(ex.Message, "MessageBox", false);
			Program.writeLog(ex.Message.ToString() + ex.StackTrace.ToString());
		}

		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			new NewMessageBox(e.Exception.Message, "MessageBox", false);
			Program.writeLog(e.Exception.Message.ToString() + e.Exception.StackTrace.ToString());
		}

		/// <summary>
		/// Each call opens the file in append mode and writes one block: a timestamp with the start
		/// marker, the text, then the end marker. The ErrLog folder is relative to the current
		/// working directory and is created on first use.
		/// </summary>
		private static void writeLog(string str)
		{
			if (!Directory.Exists("ErrLog"))
			{
				Directory.CreateDirectory("ErrLog");
			}
			using (StreamWriter streamWriter = new StreamWriter("ErrLog\\ErrLog.txt", true))
			{
				streamWriter.WriteLine(DateTime.Now.ToString() + "---------------------------Exception Start------------------------------");
				streamWriter.WriteLine(str);
				streamWriter.WriteLine("---------------------------Exception End-------------------------------");
				streamWriter.Close();
			}
		}

		/// <summary>
		/// These fields have no initializer, so the booleans start false, the ints 0 and the
		/// strings null (unlike the "N/A" fields below).
		/// </summary>
		public static bool use_default_device;

		public static Device_Type default_devicetype;

		public static int default_baudrate;

		public static Device_Type device_type;

		public static string logsave_path;

		public static string portname;

		public static int baudrate;

		public static string old_password;

		public static int CmdIdx = 0;

		public static MainForm mainform;

		public static List<string> MultiCmds_Mark = new List<string> { "GTFFC", "GTGEO", "GTPEO", "GTTMP", "GTIOB", "GTCMD", "GTUDF", "GTFSC", "GTBAS", "GTAPN" };

		/// <summary>
		/// The next five lists all contain Welcome, Upgrade, Transfer and CCE and differ only in
		/// two names. GTDAT appears only in NoReadAll_Mark and BTNReadDisable_Mark, and GTRTO is
		/// missing from BTNSendDisable_Mark.
		/// </summary>
		public static List<string> NoReadAll_Mark = new List<string> { "Welcome", "Upgrade", "Transfer", "GTRTO", "GTDAT", "CCE" };

		public static List<string> NoSendAll_Mark = new List<string> { "Welcome", "Upgrade", "Transfer", "GTRTO", "CCE" };

		public static List<string> BTNReadDisable_Mark = new List<string> { "Welcome", "Upgrade", "Transfer", "GTRTO", "GTDAT", "CCE" };

		public static List<string> BTNSendDisable_Mark = new List<string> { "Welcome", "Upgrade", "Transfer", "CCE" };

		public static List<string> NoSaveLocal_Mark = new List<string> { "Welcome", "Upgrade", "Transfer", "GTRTO", "CCE" };

		/// <summary>
		/// Initial password; GTNMD's GetCommandText puts this value as the first argument of the
		/// command it builds.
		/// </summary>
		public static string password = "gl521m";

		public static bool has_ble = true;

		public static string mt_name = "TaldaVel.2.1";

		public static string device_name = "N/A";

		public static string firmware_version = "N/A";

		public static string hardware_version = "N/A";

		public static string protocol_version = "N/A";

		public static string device_imei = "N/A";

		public static string ble_mac = "N/A";

		public static Dictionary<Device_Type, string> supported_device_versions = new Dictionary<Device_Type, string>
		{
			{
				Device_Type.GL521M,
				"C50110"
			}
		};

		public static string net_mode = string.Empty;

		public static string report_mode = string.Empty;

		public static int psm_network_holdtime = 0;

		public static int heartbeat_interval = 0;

		public static string mode_selection = string.Empty;

		public static bool include_gps = false;

		public static int psm_send_interval = 0;

		public static int continuous_send_interval = 0;

		public static bool temp_enable = false;

		public static bool sensor_enable = false;

		public static bool light_enable = false;

		public static double standby_mcu = 0.01;

		public static double battery_cap = 1800.0;

		/// <summary>
		/// Constant inputs grouped by gsm, nb1 and catm1. Each group has current and time figures
		/// for a short case, current, time and sleep figures for a long case, and a parallel set
		/// with the _udp suffix. The four fields after these are standby values for sensor, temp,
		/// light and gps.
		/// </summary>
		public static double gsm_modem_current_short = 62.192;

		public static double gsm_modem_time_short = 29.008;

		public static double nb1_modem_current_short = 65.9573;

		public static double nb1_modem_time_short = 37.1811;

		public static double catm1_modem_current_short = 104.4;

		public static double catm1_modem_timie_short = 23.4;

		public static double gsm_modem_current_long = 57.96;

		public static double gsm_modem_time_long = 5.01;

		public static double gsm_modem_sleep = 5.141;

		public static double nb1_modem_current_long = 59.676;

		public static double nb1_modem_time_long = 22.9517;

		public static double nb1_modem_sleep = 5.0637;

		public static double catm1_modem_current_long = 115.66;

		public static double catm1_modem_timie_long = 10.86;

		public static double catm1_modem_sleep = 26.578;

		public static double gsm_modem_current_short_udp = 59.059;

		public static double gsm_modem_time_short_udp = 37.25;

		public static double nb1_modem_current_short_udp = 63.724;

		public static double nb1_modem_time_short_udp = 36.489;

		public static double catm1_modem_current_short_udp = 100.31925;

		public static double catm1_modem_timie_short_udp = 19.0125;

		public static double gsm_modem_current_long_udp = 63.04;

		public static double gsm_modem_time_long_udp = 5.279;

		public static double gsm_modem_sleep_long_udp = 4.54;

		public static double nb1_modem_current_long_udp = 55.779;

		public static double nb1_modem_time_long_udp = 23.46;

		public static double nb1_modem_sleep_long_udp = 5.38;

		public static double catm1_modem_current_long_udp = 97.919;

		public static double catm1_modem_time_long_udp = 14.034;

		public static double catm1_modem_sleep_long_udp = 26.4266;

		public static double sensor_standby_current = 0.08;

		public static double temp_standby_current = 0.003;

		public static double light_standby_current = 0.002;

		public static double gps_standby_current = 41.196;

		/// <summary>
		/// command_mask_low starts with exactly one bit set, bit 20 (1048576 = 2^20); the other
		/// masks start at zero.
		/// </summary>
		public static ulong command_mask_add = 0UL;

		public static ulong command_mask_low = 1048576UL;

		public static ulong command_mask_high = 0UL;

		public static uint peo_mask = 0U;

		public static uint geo_mask = 0U;

		public static uint group_mask = 0U;

		public static uint stocmd_mask = 0U;

		/// <summary>
		/// Maps 25 command names to ints, for example GTNMD to 89. The values are not a dense 0..24
		/// range (4 and 6 are unused, for instance), and the indexer throws KeyNotFoundException
		/// for a name that is not listed.
		/// </summary>
		public static Dictionary<string, int> command_index_dic = new Dictionary<string, int>
		{
			{
				"GTBSI",
				0
			},
			{
				"GTSRI",
				1
			},
			{
				"GTQSS",
				2
			},
			{
				"GTCFG",
				3
			},
			{
				"GTTMA",
				5
			},
			{
				"GTGEO",
				7
			},
			{
				"GTDOG",
				11
			},
			{
				"GTWLT",
				12
			},
			{
				"GTPDS",
				13
			},
			{
				"GTCMD",
				14
			},
			{
				"GTUDF",
				15
			},
			{
				"GTHRM",
				26
			},
			{
				"GTBTS",
				44
			},
			{
				"GTBAS",
				46
			},
			{
				"GTPIN",
				54
			},
			{
				"GTIEX",
				73
			},
			{
				"GTPOC",
				86
			},
			{
				"GTNTS",
				87
			},
			{
				"GTGLM",
				88
			},
			{
				"GTNMD",
				89
			},
			{
				"GTTEM",
				91
			},
			{
				"GTLSA",
				109
			},
			{
				"GTLTA",
				115
			},
			{
				"GTBID",
				126
			},
			{
				"GTAEX",
				128
			}
		};

		public static List<string> fvr_list = new List<string>();
	}
}
