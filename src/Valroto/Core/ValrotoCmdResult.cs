namespace Valroto.Core
{
    /// <summary>Class representing the server reply of a command issued to Valroto proprietary protocol.</summary>
    public class ValrotoCmdResult
    {
        private int httpResponseCode;
        private int serverResponseCode;
        private CmdResultCode resultCd;

        /// <summary>Constructor.</summary>
        public ValrotoCmdResult()
        {
            // -1 marks "no response yet", since real HTTP status codes are positive.
            httpResponseCode = -1;
            // -1 likewise marks that no server result code has been received.
            serverResponseCode = -1;
            // Unknown until the caller records the outcome.
            resultCd = CmdResultCode.Unknown;
        }


        /// <summary>HTTP response code of the POST request.</summary>
        public int HttpResponseCode
        {
            get { return httpResponseCode; }
            set { httpResponseCode = value; }
        }


        /// <summary>Valroto protocol result code of the reply.</summary>
        public int ServerResponseCode
        {
            get { return serverResponseCode; }
            set { serverResponseCode = value; }
        }


        /// <summary>Result code of the operation.</summary>
        public CmdResultCode Code
        {
            get { return resultCd; }
            set { resultCd = value; }
        }
    }
}
