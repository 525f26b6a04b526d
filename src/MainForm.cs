/*
 * Declares, for this part of a Windows Forms form, the default values for a new profile, the UHF
 * frequency limits and the integer codes for operation, connection and positioning modes. It also
 * holds the instance fields for the form's mode, connection and timing state, and its two parser
 * references.
 */
using System.Windows.Forms;

namespace DorbeZa
{
    public partial class MainForm : Form
    {
        //Variables for profile defaults
        private const int PROFILE_DEFAULT_CONNECTION_MODE = 1;
        private const int PROFILE_DEFAULT_CONNECTION_CONFIG = 0;
        private const string PROFILE_DEFAULT_SERVER_IP = "203.0.113.10";
        /// <summary>
        /// The port is kept as text rather than as a number, like the server address above and the
        /// coordinates below.
        /// </summary>
        private const string PROFILE_DEFAULT_SERVER_PORT = "30020";
        private const string PROFILE_DEFAULT_MOUNTPOINT = "AutoMax";
        private const string PROFILE_DEFAULT_USERNAME = "test";
        private const string PROFILE_DEFAULT_PASSWORD = "test";
        private const bool PROFILE_DEFAULT_AUTHENTICATE = true;
        private const int PROFILE_DEFAULT_POSITIONING_MODE = 1;
        private const string PROFILE_DEFAULT_LATITUDE = "40.0000";
        private const string PROFILE_DEFAULT_LONGITUDE = "105.0000";
        private const int PROFILE_DEFAULT_LAT_HEM = 0;
        private const int PROFILE_DEFAULT_LON_HEM = 0;
        private const int PROFILE_DEFAULT_P2_BAUD = 5;

        /// <summary>
        /// These are the limits of the UHF frequency range, and the default channel frequency of
        /// 464.55 falls inside the span from 403.0 to 470.0.
        /// </summary>
        private const double MIN_UHF_FREQ = 403.0;
        private const double MAX_UHF_FREQ = 470.0;
        private const double DEFAULT_CHANNEL_FREQUENCY = 464.55;
        

        //Constants used for the operation mode
        private const int OPERATION_MODE_STATUS = 1;
        /// <summary>
        /// Offline mode is 0, and an int field starts at 0, so operationMode below begins in
        /// offline mode until it is assigned.
        /// </summary>
        private const int OPERATION_MODE_OFFLINE = 0;
        private const int OPERATION_MODE_CONFIG = 2;
        private const int OPERATION_MODE_OFFLINECONFIG = 3;

        //Profile connection modes, in the order of the connection mode combo boxes
        private const int CONNECTION_MODE_RAW = 0;
        private const int CONNECTION_MODE_NTRIP = 1;
        private const int CONNECTION_MODE_IBSS = 2;
        private const int CONNECTION_MODE_NTRIP_2_0 = 3;

        //Profile positioning modes, as populateConfigFromGUI stores them
        private const int GPS_MODE_DISABLED = 0;
        private const int GPS_MODE_REALTIME = 1;
        private const int GPS_MODE_STATIC = 2;
        private const int GPS_MODE_RAW_PASSTHROUGH = 3;

        private int operationMode;
        private bool _debug;
        /// <summary>
        /// connected starts as false, which is the default for a bool field.
        /// </summary>
        private bool connected;
        private int activationTime;
        private bool applyTimeoutFlag;
        private int activationMode;

        private RTKBridgeConfigParameters.BridgeModelInfo currentBridgeModel;

        /// <summary>
        /// Both parser references start as null until they are assigned, as reference fields do.
        /// </summary>
        private BridgeParser _theStatusParser;
        private BridgeConfigParser _theOnlineConfigParser;
       
    }
}
