using System;

namespace Valroto.Core
{
    /// <summary>Class representing a voice or video call log entry.</summary>
    public class CallInfo
    {
        /// <summary>
        /// -1 means no identifier assigned; there is no setter in this class.
        /// </summary>
        private long id = -1;
        private UserData user;
        private long timestamp;
        private CallType callType;
        private CallDirection direction;
        private CallStatus status;
        private bool isChecked;
        /// <summary>
        /// Seconds, as int; the default is 0 until set.
        /// </summary>
        private int duration;
        private string callID;
        /// <summary>
        /// Read-only here and false by default.
        /// </summary>
        private bool wasValid = false;

        /// <summary>Constructor.</summary>
        public CallInfo() { }


        /// <summary>Call identifier.</summary>
        public long ID
        {
            get { return id; }
        }


        /// <summary>Associated user.</summary>
        public UserData User
        {
            get { return user; }
            set { user = value; }
        }


        /// <summary>Call timestamp.</summary>
        public long Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }


        /// <summary>Call type (audio or video).</summary>
        public CallType Type
        {
            get { return callType; }
            set { callType = value; }
        }


        /// <summary>Call direction (incoming or outgoing).</summary>
        public CallDirection Direction
        {
            get { return direction; }
            set { direction = value; }
        }


        /// <summary>Call status.</summary>
        public CallStatus Status
        {
            get { return status; }
            set { status = value; }
        }


        /// <summary>Whether the call log element has been displayed in the UI or not.</summary>
        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }


        /// <summary>Call duration in seconds.</summary>
        public int Duration
        {
            get { return duration; }
            set { duration = value; }
        }


        /// <summary>Call unique session identifier.</summary>
        public string CallID
        {
            get { return callID; }
            set { callID = value; }
        }


        /// <summary>Whether the call is still valid.</summary>
        public bool WasValid
        {
            get { return wasValid; }
        }
    }
}
