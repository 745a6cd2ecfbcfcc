/*
 * Object types whose codes match the hundreds of the project, discussion, document and folder
 * permission codes.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Security
{
    /// <summary>Defines Object (Functional) types</summary>
    public enum FunctionalAreas
    {
        Document = 400,
        DocumentFolder = 500,
        Project = 100,
        TaskList = 300,
        Discussion = 200
    }
}
