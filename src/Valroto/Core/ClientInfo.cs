/*
 * Carries a client's application, operating-system and device description plus a debug flag as
 * plain mutable properties. Each property reads and writes its own private field with no
 * validation or conversion, so any string, including null or empty, is stored as given.
 */
namespace Valroto.Core
{
    /// <summary>Class representing the client information of an user.</summary>
    public class ClientInfo
    {
        /// <summary>Constructor.</summary>
        public ClientInfo() { }


        /// <summary>Application version.</summary>
        public string ClientVersion {
            get { return clientVersion; }
            set { clientVersion = value; }
        }


        /// <summary>Application level (for patches).</summary>
        public string ClientLevel {
            get { return clientLevel; }
            set { clientLevel = value; }
        }


        /// <summary>Operating system version.</summary>
        public string OSPlatformVersion {
            // OSPlatformVersion is backed by osVersion, so the property and field names differ
            // here.
            get { return osVersion; }
            set { osVersion = value; }
        }


        /// <summary>Operating system level.</summary>
        public string OSPlatformLevel {
            // OSPlatformLevel is backed by osPatchLevel; keep this pairing in mind when renaming
            // either side.
            get { return osPatchLevel; }
            set { osPatchLevel = value; }
        }


        /// <summary>Device manufacturer.</summary>
        public string DeviceManufacturer {
            get { return deviceManufacturer; }
            set { deviceManufacturer = value; }
        }


        /// <summary>Device model.</summary>
        public string DeviceModel {
            get { return deviceModel; }
            set { deviceModel = value; }
        }


        /// <summary>Client type.</summary>
        public string ClientType {
            get { return clientType; }
            set { clientType = value; }
        }


        /// <summary>Is debug version.</summary>
        public bool IsDebug {
            get { return isDebug; }
            set { isDebug = value; }
        }

        /// <summary>
        /// None of these fields has an initializer, so a new instance returns null for every string
        /// property and false for IsDebug until a setter runs.
        /// </summary>
        private string clientVersion;
        private string clientLevel;
        private string osVersion;
        private string osPatchLevel;
        private string deviceManufacturer;
        private string deviceModel;
        private string clientType;
        private bool isDebug;
    }
}
