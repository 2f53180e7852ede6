/*
 * Defines a result-code enum and a read-only struct that pairs that code with an integer error
 * code and an HTTP status code.
 */
namespace Valroto.Core
{
    public enum ValrotoKmsResultCode
    {
        OK = 0,
        InvalidInputParams,
        SocketError,
        InvalidResponse,
        InvalidUsername,
        ErrorSavingKeyMaterial,
        ErrorTransportKeyNotFound,
        ErrorUpdatingSettings,
        SettingsNotUpdated,
        RequestError,
        WrongTimestamp,
        ServiceNotSupported,
        Undefined
    }

    /// <summary>
    /// A default-initialized value reports Result OK and zero for both integer codes, because OK is
    /// 0.
    /// </summary>
    public struct ValrotoKmsResult
    {
        int errorCode;
        public int ErrorCode
        {
            get { return errorCode; }
        }

        ValrotoKmsResultCode result;
        public ValrotoKmsResultCode Result
        {
            get { return result; }
        }

        int httpCode;
        public int HttpCode
        {
            get { return httpCode; }
        }        
    }
}
