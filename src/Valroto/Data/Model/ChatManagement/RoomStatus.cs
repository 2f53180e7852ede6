namespace Valroto.Data.Model.ChatManagement
{
    /// <summary>Status of a chat room.</summary>
    public enum RoomStatus
    {
        Unknown,
        Draft,
        Created,
        Left,
        Removed,
        Destroyed,
        Rejected
    }
}
