/*
 * Document that exposes its link string; IDocumentManager.CreateWebLinkDocument returns it.
 */
using System;

namespace Dalrilia.Remote.PRC
{
    public interface IWebLinkDocument : IDocument
    {
        System.String GetLink();
    }
}
