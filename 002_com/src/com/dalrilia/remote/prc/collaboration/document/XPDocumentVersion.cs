//
// MessageFactoryGenerator version 9.3.5.0
using System;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration.document
{ 
   /// <summary>
   /// Holds the fields of one document version as plain get and set pairs with no checks. Any
   /// value, including null strings or negative numbers, is stored and returned as given.
   /// </summary>
   public class XPDocumentVersion : IXPDocumentVersion
   {
      private int documentId;
      /// <summary>
      /// The number and the display string are stored separately. Neither is derived from the
      /// other, so setting one leaves the other unchanged.
      /// </summary>
      private int versionNumber;
      private System.String versionDisplayString;
      private com.dalrilia.openfoundation.util.XPDateTime checkInDate;
      /// <summary>
      /// The user ID and user name are set independently, and nothing here keeps them in step.
      /// </summary>
      private int userId;
      private System.String userName;
      private System.String comments;
      /// <summary>
      /// Held as a long, unlike the int fields, so byte counts above int's limit of about 2.1
      /// billion still fit.
      /// </summary>
      private long numberBytes;

      /// <summary>
      /// Sets nothing, so the string fields start null and the int and long fields start at zero
      /// until their setters are called.
      /// </summary>
      public XPDocumentVersion()
      {
      }
      public virtual int getDocumentId()
      {
         return this.documentId;
      }
      public virtual void setDocumentId(int documentId)
      {
         this.documentId = documentId;
      }
      public virtual int getVersionNumber()
      {
         return this.versionNumber;
      }
      public virtual void setVersionNumber(int versionNumber)
      {
         this.versionNumber = versionNumber;
      }
      public virtual System.String getVersionDisplayString()
      {
         return this.versionDisplayString;
      }
      public virtual void setVersionDisplayString(System.String versionDisplayString)
      {
         this.versionDisplayString = versionDisplayString;
      }
      public virtual com.dalrilia.openfoundation.util.XPDateTime getCheckInDate()
      {
         return this.checkInDate;
      }
      public virtual void setCheckInDate(com.dalrilia.openfoundation.util.XPDateTime checkInDate)
      {
         this.checkInDate = checkInDate;
      }
      public virtual int getUserId()
      {
         return this.userId;
      }
      public virtual void setUserId(int userId)
      {
         this.userId = userId;
      }
      public virtual System.String getUserName()
      {
         return this.userName;
      }
      public virtual void setUserName(System.String userName)
      {
         this.userName = userName;
      }
      public virtual System.String getComments()
      {
         return this.comments;
      }
      public virtual void setComments(System.String comments)
      {
         this.comments = comments;
      }
      public virtual long getNumberBytes()
      {
         return this.numberBytes;
      }
      public virtual void setNumberBytes(long numberBytes)
      {
         this.numberBytes = numberBytes;
      }
    }
}
