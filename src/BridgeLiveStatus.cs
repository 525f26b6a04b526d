/*
 * Turns one comma-separated status line from the bridge into public fields. The constructor keeps
 * the raw text and parses it straight away, and the result goes into valid. Parsing succeeds only
 * when the line has exactly 24 fields and every field from index 3 to 21 converts to a 16-bit
 * integer. On success the two text fields and the integer fields are filled.
 */
using System;

namespace DorbeZa
{
    /// <summary>
    /// include in $PSTAT,GetSerialNumber
    /// get bridge status information
    /// GPS status
    /// Radio Status 
    /// Modem Status
    /// Socket Status
    /// </summary>
    public class BridgeLiveStatus
    {
        
        public string serialNumber;
        public string firmwareVersion;
        public int hasInternalGPS;
        public int radioType;
        public int modemType;
        public int currentProfileNumber;
        public int gpsMode;
        public int gpsStatus;
        public int radioEnabled;
        public int radioChannel;
        public int modemSignal;
        public int modemRegistration;
        public int modemGstatus;
        public int modemConnection;
        public int socketConnection;
        public int serverProtocolStatus;
        public int dataFlow;
        public int configModeAvailable;
        public int overallStuats;
        public int flag1;
        public int badIPFlag;
        public int statCount;
        public bool valid;
        
        
        /// <summary>
        /// Kept unchanged whether parsing succeeds or fails, so getRawString always returns what
        /// the constructor received.
        /// </summary>
        private string _rawStatus;

        /// <summary>
        /// Initialize Bride status with raw string returned from
        /// $PSTAT,GetSerialNumber,x,y,z
        /// 24 comma seperated values
        /// </summary>
        /// <param name="newRawStatus"></param>
        public BridgeLiveStatus(string newRawStatus)
        {
            _rawStatus = newRawStatus;
            // A null argument makes Split throw here, outside the try block, so the constructor
            // throws instead of setting valid to false.
            valid = parseRawStatus();
        }

        private bool parseRawStatus()
        {
            string[] statusArray = _rawStatus.Split(',');
            // Splitting a line with 23 commas gives 24 fields; a trailing extra comma gives 25, so
            // the whole line is rejected.
            if (statusArray.Length == 24)
            {

                
                // Convert.ToInt16 throws on an empty or non-numeric field, or on a value outside
                // -32768..32767. The catch then returns false, but fields assigned before the
                // failing one keep their parsed values.
                try
                {
                    // Index 0, the sentence tag, is not read here, and neither are indices 22 and
                    // 23.
                    serialNumber = statusArray[1];
                    firmwareVersion = statusArray[2];
                    hasInternalGPS = Convert.ToInt16(statusArray[3]);
                    radioType = Convert.ToInt16(statusArray[4]);
                    modemType = Convert.ToInt16(statusArray[5]);
                    currentProfileNumber = Convert.ToInt16(statusArray[6]);
                    gpsMode = Convert.ToInt16(statusArray[7]);
                    gpsStatus = Convert.ToInt16(statusArray[8]);
                    radioEnabled = Convert.ToInt16(statusArray[9]);
                    radioChannel = Convert.ToInt16(statusArray[10]);
                    modemSignal = Convert.ToInt16(statusArray[11]);
                    modemRegistration = Convert.ToInt16(statusArray[12]);
                    modemGstatus = Convert.ToInt16(statusArray[13]);
                    modemConnection = Convert.ToInt16(statusArray[14]);
                    socketConnection = Convert.ToInt16(statusArray[15]);
                    serverProtocolStatus = Convert.ToInt16(statusArray[16]);
                    dataFlow = Convert.ToInt16(statusArray[17]);
                    configModeAvailable = Convert.ToInt16(statusArray[18]);
                    flag1 = Convert.ToInt16(statusArray[19]);
                    badIPFlag = Convert.ToInt16(statusArray[20]);
                    statCount = Convert.ToInt16(statusArray[21]);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                
                
            }
            else
                return false;
        }
        /// <summary>
        /// Returns the valid field, which is public and can also be changed directly from outside.
        /// </summary>
        public bool IsValid
        {
            get { return valid; }
        }


        /// <summary>
        /// Return the raw status string
        /// 24 comma seperated values as returned from the base:
        /// $PSTAT,GetSerialNumber,1-22,26
        /// </summary>
        /// <returns></returns>
        public string getRawString()
        {
            return _rawStatus;
        }

    }
}
