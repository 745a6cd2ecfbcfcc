/*
 * Document actions tested by IDocument.IsActionAllowed, with codes in the 400 range.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Document
{
    public enum DocumentPermissions
    {
        CheckOut = 400,
        AttachLinks = 401,
        Copy = 402,
        Edit = 403,
        Delete = 407,
        EditSecurity = 409
    }
}
