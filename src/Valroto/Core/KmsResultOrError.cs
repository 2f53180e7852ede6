/*
 * Pairs a read-only integer error code with a KmsResult value.
 */
namespace Valroto.Core
{
    public struct KmsResultOrError
    {
        int errorCode;
        KmsResult result;

        public int ErrorCode { get => errorCode; }
        public KmsResult Result { get => result; }
    }
}
