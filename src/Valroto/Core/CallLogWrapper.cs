using valroto;

namespace Valroto.Core
{
    /// <summary>Wrapper on top of the C core class representing the call log store.</summary>
    public unsafe class CallLogWrapper
    {
        /// <summary>
        /// Native store held by pointer; lifetime is managed outside this wrapper.
        /// </summary>
        private unsafe valroto.CallLogStore* log = null;

        /// <summary>Constructor.</summary>
        public unsafe CallLogWrapper(valroto.CallLogStore* log)
        {
            // Stored as given; null is not rejected here.
            this.log = log;
        }


        /// <summary>Removes all call log entries.</summary>
        public bool RemoveAllCalls() { return Module1.RemoveAllCalls(log); }


        /// <summary>Marks all call log entries as checked.</summary>
        public bool MarkAllCallsAsChecked() { return Module1.MarkAllCallsAsChecked(log); }


        /// <summary>Number of pending unchecked missed call log entries.</summary>
        public int GetMissedCallsCount() { return Module1.GetMissedCallsCount(log); }
    }
}
