using System;
using System.Web.Services;

namespace Dalrilia.Remote.PRC
{
    /// <summary>Generic interface implemented by most objects that can be saved.</summary>
    public interface IObject
    {
        int GetID();
        int GetParentFolderID();
        void SetName(String name);
        String GetName();
        void SetDescription(String description);
        String GetDescription();
        int Save();
    }
}
