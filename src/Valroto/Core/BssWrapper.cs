using valroto;

namespace Valroto.Core
{
    /// <summary>Wrapper on top of the C core class representing the bootstrap service.</summary>
    public unsafe class BssWrapper
    {
        /// <summary>Helper constant standing for version V0.</summary>
        public const int Version_V0 = 0;

        /// <summary>Helper constant standing for version V1.</summary>
        public const int Version_V1 = 1;

        /// <summary>
        /// Native session held by pointer; this wrapper neither allocates nor releases it.
        /// </summary>
        private unsafe valroto.BootstrapSession* bss = null;

        /// <summary>Constructor.</summary>
        public unsafe BssWrapper(valroto.BootstrapSession* bss)
        {
            // Stored as given; null is not rejected here.
            this.bss = bss;
        }


        /// <summary>Wether the current client has completed the bootstrap phase.</summary>
        public bool IsBootstrapCompleted() { return Module1.SessionIsReady(bss); }


        /// <summary>Hands the key management service and the installation identifier to the bootstrap session.</summary>
        public void ApplyKMSSettings(KmsWrapper kms, string installationID) { Module1.ApplyKmsSettings(bss, kms.kms, installationID); }
    }
}
