namespace Valroto.Interfaces
{
    /// <summary>Result of the core initialisation.</summary>
    public enum InitialisationResult
    {
        Success,
        GenericFailure,
        LogFolderCreationError,
        LogFileCreationError,
        LogFileWriteError
    }

    /// <summary>Result of the storage initialisation.</summary>
    public enum StorageInitialisationResult
    {
        Undefined,
        Success,
        Rooted,
        MSStackFailed,
        FIPSFailed,
        DatabaseFailed
    }
}
