/*
 * Holds the application's shared static state and starts it. Static fields hold page-name lists,
 * device identity strings that read "N/A" until set, serial settings, command masks, a counter for
 * numbering AT command contexts, and a table of current and duration figures per network and
 * report mode that CCE reads. Main installs handlers for unhandled exceptions on the UI thread and
 * in the domain, then runs MainForm. Each handler shows the message in a NewMessageBox and appends
 * it with the stack trace to ErrLog\ErrLog.txt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace BellaTra
{
    static class Program
    {
        #region 系统属性

        public static List<String> MultiCmds_Mark = new List<string> { "GTFFC", "GTGEO", "GTPEO", "GTTMP", "GTIOB", "GTCMD", "GTUDF", "GTFSC" };
        public static List<String> NoReadAll_Mark = new List<string> { "Welcome", "Upgrade", "Transfer", "GTRTO", "GTDAT", "CCE" };
        public static List<String> NoSendAll_Mark = new List<string> { "Welcome", "Upgrade", "Transfer", "GTRTO", "GTUPC", "CCE" };
        public static List<String> BTNReadDisable_Mark = new List<string> { "Welcome", "Upgrade", "Transfer", "GTRTO", "GTDAT", "CCE" };
        public static List<String> BTNSendDisable_Mark = new List<string> { "Welcome", "Upgrade", "Transfer", "CCE" };
        public static List<String> NoSaveLocal_Mark = new List<string> { "Welcome", "Upgrade", "Transfer", "GTRTO", "CCE" };

        #endregion

        public static bool use_default_device;
        public static Device_Type default_devicetype;
        public static int default_baudrate;

        public static Device_Type device_type;


        public static string password = "gl300m";
        public static string mt_name = "VelvoNo.0.5";
        public static string logsave_path;




        public static string device_name = "N/A";
        public static string firmware_version = "N/A";
        public static string hardware_version = "N/A";
        public static string protocol_version = "N/A";
        public static string device_imei = "N/A";
        public static Dictionary<Device_Type, string> supported_device_versions = new Dictionary<Device_Type, string> 
        { 
            { Device_Type.GL300M,"FC0207" }, 
        };

        public static String portname;
        public static int baudrate;



        /// <summary>
        /// GPS-phase currents per network and report mode; CCE.calc multiplies each by the matching
        /// time_ value and divides by 3600. The Cat-M1 TCP short entries are all 0, a combination
        /// the CCE page does not let the user select.
        /// </summary>
        public static double curr_gps_catm1_tcplong = 45.2;
        public static double curr_gps_catm1_tcpshort = 0;
        public static double curr_gps_catm1_udp = 45.9;

        public static double curr_gps_gsm_tcplong = 45.6;
        public static double curr_gps_gsm_tcpshort = 36.2;
        public static double curr_gps_gsm_udp = 30.5;

        public static double time_gps_catm1_tcplong = 7.5;
        public static double time_gps_catm1_tcpshort = 0;
        public static double time_gps_catm1_udp = 7;

        public static double time_gps_gsm_tcplong = 6.5;
        public static double time_gps_gsm_tcpshort = 11.2;
        public static double time_gps_gsm_udp = 16.5;


        public static double curr_report_catm1_tcplong = 45.1;
        public static double curr_report_catm1_tcpshort = 0;
        public static double curr_report_catm1_udp = 41.4;

        public static double curr_report_gsm_tcplong = 42.9;
        public static double curr_report_gsm_tcpshort = 43.0;
        public static double curr_report_gsm_udp = 25.8;

        public static double time_report_catm1_tcplong = 6;
        public static double time_report_catm1_tcpshort = 0;
        public static double time_report_catm1_udp = 17;

        public static double time_report_gsm_tcplong = 5.2;
        public static double time_report_gsm_tcpshort = 23.5;
        public static double time_report_gsm_udp = 11.3;


        /// <summary>
        /// Idle current, which CCE.calc applies to whatever part of the report interval remains
        /// after the GPS and report phases.
        /// </summary>
        public static double curr_idle_catm1_tcplong = 4;
        public static double curr_idle_catm1_tcpshort = 0;
        public static double curr_idle_catm1_udp = 3.9;

        public static double curr_idle_gsm_tcplong = 4.2;
        public static double curr_idle_gsm_tcpshort = 4.2;
        public static double curr_idle_gsm_udp = 4.2;



        public static ulong command_mask_low = 0x0100000;
        public static ulong command_mask_high = 0x0;
        public static uint peo_mask = 0;
        public static uint geo_mask = 0;
        public static uint group_mask = 0;
        public static uint stocmd_mask = 0;
        /// <summary>
        /// Incremented by each ATCOMMAND context containing '$', so each such context gets its own
        /// four-digit serial; nothing here resets it.
        /// </summary>
        public static int CmdIdx = 0;

        /// <summary>
        /// Maps command names to numeric indexes; the values skip numbers (no 9, gaps after 16 and
        /// 91), so an index cannot be taken from a command's position in the list.
        /// </summary>
        public static Dictionary<string, int> command_index_dic = new Dictionary<string, int>()
        {
            {"GTBSI",0},
            {"GTSRI",1},
            {"GTQSS",2},
            {"GTCFG",3},
            {"GTDIS",4},
            {"GTTMA",5},
            {"GTFRI",6},
            {"GTGEO",7},
            {"GTSPD",8},
            {"GTOWH",10},
            {"GTDOG",11},
            {"GTWLT",12},
            {"GTPDS",13},
            {"GTCMD",14},
            {"GTUDF",15},
            {"GTECF",16},
            {"GTPIN",54},
            {"GTGAM",55},
            {"GTNTS",87},
            {"GTGLM",88},
            {"GTNMD",89},
            {"GTFKS",90},
            {"GTTEM",91},
            {"GTMSA",118},
        };

        public static string old_password;

        public static MainForm mainform;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                // CatchException sends UI-thread exceptions to ThreadException instead of the
                // default dialog; the mode must be set before any window is created, so it comes
                // before MainForm is constructed.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += Application_ThreadException;
                // Covers exceptions on other threads; the process still ends after this handler
                // runs.
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                mainform = new MainForm();
                // Run blocks until MainForm closes; exceptions inside the message loop go to
                // ThreadException, so the catch below only sees those thrown outside it.
                Application.Run(mainform);

            }
            catch(Exception ex)
            {
                new NewMessageBox(ex.Message + ex.StackTrace, "MessageBox", false);
                writeLog(ex.Message + ex.StackTrace);
            }


        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = e.ExceptionObject as Exception;
            // Only the message is shown, while the log gets both the message and the stack trace.
            new NewMessageBox(ex.Message, "MessageBox", false);
            writeLog(ex.Message + ex.StackTrace);

        }

        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            new NewMessageBox(e.Exception.Message, "MessageBox", false);
            writeLog(e.Exception.Message + e.Exception.StackTrace);
            
        }



        /// <summary>
        /// Appends one entry to ErrLog\ErrLog.txt relative to the working directory, creating the
        /// folder first. The true argument opens the file in append mode, so earlier entries are
        /// kept, and each entry sits between a timestamped start line and an end line.
        /// </summary>
        static void writeLog(string str)
        {
            if (!System.IO.Directory.Exists("ErrLog"))
            {
                System.IO.Directory.CreateDirectory("ErrLog");
            }
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter("ErrLog\\ErrLog.txt", true))
            {
                sw.WriteLine(DateTime.Now.ToString() + "---------------------------Exception Start------------------------------");
                sw.WriteLine(str);
                sw.WriteLine("---------------------------Exception End-------------------------------");
                sw.Close();
            }
        }

    }
}
