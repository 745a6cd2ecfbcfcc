/*
 * Document attributes numbered 0 to 9 plus NoOrder at -1; members are listed out of numeric order,
 * so rely on their values, not their position.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Document
{
    public enum DocumentAttributes
    {
        Name = 0,
        LastModified = 1,
        Author = 3,
        CheckOutUsername = 5,
        LastCheckInUsername = 6,
        ProjectId = 8,
        DocumentType = 2,
        NumBytes = 4,
        NoOrder = -1,           // Do not order
        CurrentTimestamp = 7,
        ParentFolderId = 9
    }
}
