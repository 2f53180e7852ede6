/*
 * Enumerates the outcomes that Kms operations can report.
 */
namespace Valroto.Core
{
    public enum KmsResult
    {
        /// <summary>
        /// Explicitly zero, so a default KmsResult value equals OK.
        /// </summary>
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
        Undefined
    }
}
