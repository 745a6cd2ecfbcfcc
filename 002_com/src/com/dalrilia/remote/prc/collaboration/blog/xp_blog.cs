/*
 * Implements blog entries and a blog manager on top of remote blog procedures reached through a
 * shared XPRemoteSession. Each remote operation takes the procedures object and login token from
 * the session and calls the procedure. It converts any returned transport object with
 * fromProcedural, marks the result live, and rethrows any exception from the call after
 * translating it with XPProceduralExceptionTranslationPolicy. XPBlogEntry keeps local copies of
 * the transport fields, guards its accessors with persistent-state checks, and uses store to send
 * the whole entry and take back the server's values. XPBlogManager rejects non-positive ids before
 * any remote call and creates, lists, fetches and removes entries.
 */
using System;
using com.dalrilia.openfoundation.util;
using XPIllegalArgumentException = com.dalrilia.openfoundation.util.XPIllegalArgumentException;
using XPNullPointerException = com.dalrilia.openfoundation.util.XPNullPointerException;
using com.dalrilia.remote.prc.xp;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.transport.client;

namespace com.dalrilia.remote.prc.collaboration.blog
{
  /// 
  /// IXPBlogEntry Implementation
  /// 
  public class XPBlogEntry : XPAbstractPersistent, IXPBlogEntry
  {
    // private variables
    private string content;
    private string author;
    private XPDateTime createdDate;
    private int id;

    /// <summary>
    /// Reassigned on every getContainingProject call, so it holds the last fetched project rather
    /// than serving as a cache that is read back.
    /// </summary>
    private IXPProject containingProject;
    private IXPBlog containingBlog;
    private int containingProjectID;
    private XPDateTime lastModifiedDate;
    /// <summary>
    /// Set only by assignFromProcedural and sent back unchanged by toProcedural; no accessor
    /// exposes it.
    /// </summary>
    private int containingBlogID;
    private string lastModifiedBy;
    private string title;
    /// <summary>
    /// Supplies the procedures object and login token used by every remote call on this entry.
    /// </summary>
    private XPRemoteSession session;

    /// <summary>
    /// Sets only the project id and session; every other field keeps its default until
    /// assignFromProcedural or a setter fills it.
    /// </summary>
    public XPBlogEntry(XPRemoteSession session, int projectID):base()
    {
      this.containingProjectID = projectID;
      this.session = session;
    }

    #region IXPBlogEntry Members

    /// <summary>
    /// Requires a live entry, because the remote call needs this.id, which is only meaningful once
    /// the server has assigned it.
    /// </summary>
    public virtual void addAnnotation(string content)
    {
      this.checkStateNotDeleted();
      this.checkStateNotNew();
      IXPCollaborationBlogProcedures prc = this.session.getCollaborationBlogProcedures();
      string token = this.session.getLoginToken();

      try
      {
        prc.addAnnotation(token, this.containingProjectID, this.id, content);
      }
      catch (Exception e)
      {
        // Only exceptions thrown inside the try block are translated; state-check failures above
        // it propagate as they are.
        XPException xpEx = XPProceduralExceptionTranslationPolicy.translate(e);
        throw xpEx;
      }
    }

    /// <summary>
    /// Fetches the list from the server on each call, with nothing cached, and maps the transport
    /// annotations one-to-one in their original order.
    /// </summary>
    public virtual IXPAnnotation[] getAnnotations()
    {
      this.checkStateNotDeleted();
      this.checkStateNotNew();
      IXPCollaborationBlogProcedures prc = this.session.getCollaborationBlogProcedures();
      string token = this.session.getLoginToken();

      try
      {
        // If the procedure returns null, reading Length throws inside the try block, and that
        // exception is then translated like any remote failure.
        com.dalrilia.remote.prc.collaboration.transport.client.XPAnnotation[] proceduralAnnotations = prc.getAnnotations(token, this.containingProjectID, this.id);
        int len = proceduralAnnotations.Length;
        XPAnnotation[] annotations = new XPAnnotation[len];
        for (int i = 0; i < len; i++)
          annotations[i] = XPAnnotation.fromProcedural(proceduralAnnotations[i]);
        return annotations;
      }
      catch (Exception e)
      {
        XPException xpEx = XPProceduralExceptionTranslationPolicy.translate(e);
        throw xpEx;
      }
    }

    public virtual string getAuthor()
    {
      this.checkStateNotDeleted();
      this.checkStateNotNew();
      return this.author;
    }

    /// <summary>
    /// Unlike the other getters, this omits the not-new check because the project id is already
    /// known from construction, so even an unsaved entry can reach its project.
    /// </summary>
    public virtual IXPProject getContainingProject()
    {
      this.checkStateNotDeleted();
      IXPProjectManager projectmgr = this.session.getCollaborationFactory().getProjectManager();
      try
      {
        this.containingProject = projectmgr.getProject(this.containingProjectID);
      } catch (Exception e) {
        XPException xpEx = XPProceduralExceptionTranslationPolicy.translate(e);
        throw xpEx;
      }
      ((IXPPersistent)this.containingProject).markStateLive();
      return this.containingProject;
    }

    /// <summary>
    /// Looks the blog up by project id alone through getBlogFromProject, so it returns the
    /// project's blog whatever containingBlogID holds.
    /// </summary>
    public virtual IXPBlog getContainingBlog()
    {
      this.checkStateNotDeleted();
      IXPCollaborationBlogProcedures prc = this.session.getCollaborationBlogProcedures();
      string token = this.session.getLoginToken();
      try
      {
        com.dalrilia.remote.prc.collaboration.transport.client.XPBlog blog = prc.getBlogFromProject(token, containingProjectID);
        this.containingBlog = XPBlog.fromProcedural(this.session, blog);
      } catch (Exception e) {
        XPException xpEx = XPProceduralExceptionTranslationPolicy.translate(e);
        throw xpEx;
      }
      ((IXPPersistent)this.containingBlog).markStateLive();
      return this.containingBlog;
    }

    /// <summary>
    /// Omits the not-new check so that content set locally before the first store can be read back.
    /// </summary>
    public virtual string getContent()
    {
      this.checkStateNotDeleted();
      return this.content;
    }

    public virtual XPDateTime getCreatedDate()
    {
      this.checkStateNotDeleted();
      this.checkStateNotNew();
      return this.createdDate;
    }

    public virtual int getID()
    {
      this.checkStateNotDeleted();
      this.checkStateNotNew();
      return this.id;
    }

    public virtual XPDateTime getLastModified()
    {
      this.checkStateNotDeleted();
      this.checkStateNotNew();
      return this.lastModifiedDate;
    }

    public virtual string getLastModifiedBy()
    {
      this.checkStateNotDeleted();
      this.checkStateNotNew();
      return this.lastModifiedBy;
    }

    public virtual IXPObjectReference[] getObjectReferences()
    {
      this.checkStateNotDeleted();
      this.checkStateNotNew();
      IXPCollaborationBlogProcedures prc = this.session.getCollaborationBlogProcedures();
      string token = this.session.getLoginToken();
      try
      {
        com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference[] proceduralObjs = prc.getObjectReferences(token, this.containingProjectID, this.id);
        int len = proceduralObjs.Length;
        IXPObjectReference[] objs = new IXPObjectReference[len];
        for (int i = 0; i < len; i++)
          objs[i] = XPObjectReference.fromProcedural(proceduralObjs[i]);
        return objs;
      }
      catch (Exception e)
      {
        XPException xpEx = XPProceduralExceptionTranslationPolicy.translate(e);
        throw xpEx;
      }
    }

    /// <summary>
    /// Like getContent, this is readable before the first store so a locally set title can be
    /// checked.
    /// </summary>
    public virtual string getTitle()
    {
      this.checkStateNotDeleted();
      return this.title;
    }

    public virtual void setContent(string content)
    {
      this.checkStateNotDeleted();
      if (content == null)
        throw new XPNullPointerException("Content cannot be null.");
      this.content = content;
    }

    public virtual void setTitle(string title)
    {
      this.checkStateNotDeleted();
      if (title == null)
        throw new XPNullPointerException("Title cannot be null.");
      this.title = title;
    }

    /// <summary>
    /// Omits the not-new check, so the same call saves both unsaved and live entries; the entry is
    /// sent as a full snapshot.
    /// </summary>
    public virtual void store()
    {
      this.checkStateNotDeleted();
      IXPCollaborationBlogProcedures prc = this.session.getCollaborationBlogProcedures();
      string token = this.session.getLoginToken();
      try
      {
        com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry created = prc.storeBlogEntry(token, this.toProcedural());
        // The reply becomes a temporary entry whose fields are copied into this one, so existing
        // references to this object see the server's values.
        XPBlogEntry stored = XPBlogEntry.fromProcedural(this.session, created);
        // Marked live before the copy so that the id-dependent getters work afterwards;
        // createdDate and the containing ids are not copied and keep their local values.
        this.markStateLive();
        this.author = stored.author;
        this.content = stored.content;
        this.id = stored.id;
        this.lastModifiedBy = stored.lastModifiedBy;
        this.title = stored.title;
        this.lastModifiedDate = stored.lastModifiedDate;
      }
      catch (Exception e)
      {
        XPException xpEx = XPProceduralExceptionTranslationPolicy.translate(e);
        throw xpEx;
      }
    }

    /// <summary>
    /// Has no state checks, so it still answers after deletion; removeBlogEntry relies on reading
    /// it for any live entry.
    /// </summary>
    public virtual int getContainingProjectID()
    {
      return containingProjectID;
    }

    #endregion

    #region Marshalling

    /// <summary>
    /// Null input gives null output. The result is not marked live here, so each caller decides its
    /// state, as the manager methods do with markStateLive.
    /// </summary>
    internal static XPBlogEntry fromProcedural(XPRemoteSession session, com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry proceduralBlogEntry) 
    {
      if (proceduralBlogEntry == null)
        return null;
      // The project id passed to the constructor is assigned again from the same getter in
      // assignFromProcedural.
      XPBlogEntry blogEntry = new XPBlogEntry(session, proceduralBlogEntry.getContainingProjectID());
      assignFromProcedural(blogEntry, proceduralBlogEntry);
      return blogEntry;
    }

    private static void assignFromProcedural(XPBlogEntry blogEntry, com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry proceduralBlogEntry)
    {
      blogEntry.author = proceduralBlogEntry.getAuthor();
      blogEntry.createdDate = (XPDateTime)proceduralBlogEntry.getCreated();
      blogEntry.id = proceduralBlogEntry.getId();
      blogEntry.containingBlogID = proceduralBlogEntry.getContainingBlogID();
      blogEntry.containingProjectID = proceduralBlogEntry.getContainingProjectID();
      blogEntry.content = proceduralBlogEntry.getContent();
      blogEntry.lastModifiedDate = (XPDateTime)proceduralBlogEntry.getLastModified();
      blogEntry.lastModifiedBy = proceduralBlogEntry.getLastModifiedBy();
      blogEntry.title = proceduralBlogEntry.getTitle();
    }

    /// <summary>
    /// Builds a transport object from every local field, including id and dates, so that the server
    /// receives the complete entry.
    /// </summary>
    private com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry toProcedural()
    {
      com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry result = new com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry();
      result.setAuthor(this.author);
      result.setCreated(this.createdDate);
      result.setId(this.id);
      result.setContainingBlogID(this.containingBlogID);
      result.setContainingProjectID(this.containingProjectID);
      result.setContent(this.content);
      result.setLastModified(this.lastModifiedDate);
      result.setLastModifiedBy(this.lastModifiedBy);
      result.setTitle(this.title);
      // we have to set the name so the procedural validation works correctly
      result.setName(this.title);
      return result;
    }

    #endregion
  }

  /// 
  /// IXPBlogManager Implementation
  /// 
  public class XPBlogManager : IXPBlogManager
  {
    // private variables
    private XPRemoteSession session;
    #region IXPBlogManager Members

    /// <summary>
    /// Keeps only the session; each method fetches the procedures and token from it afresh.
    /// </summary>
    public XPBlogManager(XPRemoteSession session)
    {
      this.session = session;
    }

    public virtual IXPBlogEntry createBlogEntry(int projectID, int blogID)
    {
      this.checkProjectID(projectID);
      this.checkBlogID(blogID);
      IXPCollaborationBlogProcedures prc = this.session.getCollaborationBlogProcedures();
      string token = this.session.getLoginToken();
      try
      {
        com.dalrilia.remote.prc.collaboration.transport.client.XPBlog blog = prc.getBlog(token, projectID, blogID);
        // The new entry comes from the server with its id already assigned, and it is marked live
        // below so its getters work immediately.
        com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry newEntry = prc.createBlogEntry(token, projectID, blogID);
        XPBlogEntry e = XPBlogEntry.fromProcedural(this.session, newEntry);
        e.markStateLive();
        return e;
      }
      catch (Exception e)
      {
        XPException xpEx = XPProceduralExceptionTranslationPolicy.translate(e);
        throw xpEx;
      }
    }

    public virtual IXPBlog getBlog(int projectID, int blogID)
    {
      this.checkProjectID(projectID);
      this.checkBlogID(blogID);
      IXPCollaborationBlogProcedures prc = this.session.getCollaborationBlogProcedures();
      string token = this.session.getLoginToken();
      try
      {
        com.dalrilia.remote.prc.collaboration.transport.client.XPBlog blog = prc.getBlog(token, projectID, blogID);
        XPBlog x = XPBlog.fromProcedural(this.session, blog);
        x.markStateLive();
        return x;
      }
      catch (Exception e)
      {
        XPException xpEx = XPProceduralExceptionTranslationPolicy.translate(e);
        throw xpEx;
      }
    }

    public virtual IXPBlogEntry[] getBlogEntries(int projectID, int blogID)
    {
      this.checkProjectID(projectID);
      this.checkBlogID(blogID);
      // The empty array is always replaced inside the try block or abandoned by a throw, so
      // callers never receive it for a failed call.
      XPBlogEntry[] blogEntries = new XPBlogEntry[0];
      IXPCollaborationBlogProcedures prc = this.session.getCollaborationBlogProcedures();
      string token = this.session.getLoginToken();
      try
      {
        com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry[] entries = prc.getBlogEntries(token, projectID, blogID);
        int len = entries.Length;
        blogEntries = new XPBlogEntry[len];
        for (int i = 0; i < len; i++)
        {
          // Every returned entry is marked live, so callers can use getID and getAnnotations on it
          // without storing it first.
          XPBlogEntry b = XPBlogEntry.fromProcedural(this.session, entries[i]);
          b.markStateLive();
          blogEntries[i] = b;
        }
      }
      catch (Exception e)
      {
        XPException xpEx = XPProceduralExceptionTranslationPolicy.translate(e);
        throw xpEx;
      }
      return blogEntries;
    }

    public virtual IXPBlogEntry[] getBlogEntries(int projectID, int blogID, XPDateTime startDate, XPDateTime endDate)
    {
      this.checkProjectID(projectID);
      this.checkBlogID(blogID);
      // Equal dates are rejected because After must be strictly true; for example, start and end
      // at the same instant throw before any remote call.
      if (!endDate.After(startDate))
        throw new XPIllegalArgumentException("End Date must be after start date.");
      XPBlogEntry[] blogEntries = new XPBlogEntry[0];
      IXPCollaborationBlogProcedures prc = this.session.getCollaborationBlogProcedures();
      string token = this.session.getLoginToken();
      try
      {
        com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry[] entries = prc
            .getBlogEntries(token, projectID, blogID,
            startDate, endDate);
        int len = entries.Length;
        blogEntries = new XPBlogEntry[len];
        for (int i = 0; i < len; i++)
        {
          XPBlogEntry b = XPBlogEntry.fromProcedural(this.session, entries[i]);
          b.markStateLive();
          blogEntries[i] = b;
        }
      }
      catch (Exception e)
      {
        XPException xpEx = XPProceduralExceptionTranslationPolicy.translate(e);
        throw xpEx;
      }
      return blogEntries;
    }


    /// <summary>
    /// The blog id is validated but not passed to the remote call, which finds the entry by project
    /// id and entry id only.
    /// </summary>
    public virtual IXPBlogEntry getBlogEntry(int projectID, int blogID, int blogEntryID)
    {
      this.checkProjectID(projectID);
      this.checkBlogID(blogID);
      this.checkBlogEntryID(blogEntryID);
      IXPCollaborationBlogProcedures prc = this.session.getCollaborationBlogProcedures();
      string token = this.session.getLoginToken();
      try
      {
        com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry entry = prc.getBlogEntry(token, projectID, blogEntryID);
        XPBlogEntry e = XPBlogEntry.fromProcedural(this.session, entry);
        e.markStateLive();
        return e;
      }
      catch (Exception e)
      {
        XPException xpEx = XPProceduralExceptionTranslationPolicy.translate(e);
        throw xpEx;
      }
    }

    public virtual IXPBlog getBlogFromProject(int projectID)
    {
      this.checkProjectID(projectID);
      IXPCollaborationBlogProcedures prc = this.session.getCollaborationBlogProcedures();
      string token = this.session.getLoginToken();
      try
      {
        com.dalrilia.remote.prc.collaboration.transport.client.XPBlog blog = prc.getBlogFromProject(token, projectID);
        XPBlog b = XPBlog.fromProcedural(this.session, blog);
        b.markStateLive();
        return b;
      }
      catch (Exception e)
      {
        XPException xpEx = XPProceduralExceptionTranslationPolicy.translate(e);
        throw xpEx;
      }
    }

    /// <summary>
    /// Handles three cases. A deleted entry is a no-op, and a new entry is only marked deleted
    /// locally since the server has no copy. A live entry is removed remotely and marked deleted
    /// only after that call succeeds.
    /// </summary>
    public virtual void removeBlogEntry(IXPBlogEntry blogEntry)
    {
      if (blogEntry == null)
        throw new XPNullPointerException("Blog entry cannot be null.");
      if (((IXPPersistent)blogEntry).isStateDeleted())
        return;
      else if (((IXPPersistent)blogEntry).isStateNew())
        ((IXPPersistent)blogEntry).markStateDeleted();
      else
      {
        IXPCollaborationBlogProcedures prc = this.session.getCollaborationBlogProcedures();
        string token = this.session.getLoginToken();
        try
        {
          // Needs the concrete XPBlogEntry for its project id; any other IXPBlogEntry
          // implementation fails this cast inside the try block, and the failure is translated.
          int projectID = ((XPBlogEntry)blogEntry).getContainingProjectID();
          prc.removeBlogEntry(token, projectID, blogEntry.getID());
          ((IXPPersistent)blogEntry).markStateDeleted();
        }
        catch (Exception e)
        {
          XPException xpEx = XPProceduralExceptionTranslationPolicy.translate(e);
          throw xpEx;
        }
      }
    }

    #endregion

    /// <summary>
    /// Zero counts as invalid; for example, projectID 0 throws, while 1 passes.
    /// </summary>
    private void checkProjectID(int projectID)
    {
      if (projectID <= 0)
        throw new XPIllegalArgumentException("Project ID must be positive.");
    }
    private void checkBlogID(int blogID)
    {
      if (blogID <= 0)
        throw new XPIllegalArgumentException("Blog ID must be positive.");
    }
    private void checkBlogEntryID(int blogEntryID)
    {
      if (blogEntryID <= 0)
        throw new XPIllegalArgumentException("Blog Entry ID must be positive.");
    }

  }
}
