/*
 * Translates document-service data between the SOAP wire types, which hold their data in public
 * fields, and the XP types, which use getters and setters, in both directions. Every converter
 * returns null for null input. Otherwise it builds a new target object and copies it field by
 * field, sending date fields through xpObjectToNativeObject or nativeObjectToXPObject so that
 * XPDateTime wrappers and System.DateTime values swap places. Nested values reuse the other
 * converters: a DocumentFilter carries a Filter, which carries a QueryOrder array, so converting
 * one filter walks all three levels. Array converters apply the single-item converter slot by
 * slot, and one method pair moves binary content between XPBinaryContainer and a DIME attachment.
 */
using System;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using Microsoft.Web.Services2.Attachments;
using Microsoft.Web.Services2.Dime;
using com.dalrilia.remote.rat;
using rat = com.dalrilia.remote.rat;
using com.dalrilia.remote.prc.collaboration.transport;

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument
{
	/// <summary>
	/// Holds only static conversion methods; sealed together with the private constructor below, it
	/// can be neither subclassed nor instantiated.
	/// </summary>
	public sealed class DTOConverter
	{
		/// <summary>
		/// Private so that no instance can be created; callers use the static methods directly.
		/// </summary>
		private DTOConverter( )
		{ }

		/// <summary>
		/// Builds a wire Document from the XP getters, mapping isCheckedOut and isDefaultSecurity
		/// onto the checkedOut and defaultSecurity fields.
		/// </summary>
		public static Document xpDocumentToDocument( XPDocument input )
		{
			// A null input gives a null result rather than an empty Document, and the array
			// converters rely on this for null slots.
			if( input == null )
				return null;

			Document result = new Document();
			result.author = input.getAuthor();
			// Dates are not assigned directly: an XPDateTime is unwrapped to its underlying
			// object, while any other value, including null, passes through unchanged.
			result.checkedOutDate = xpObjectToNativeObject( input.getCheckedOutDate() );
			result.containingFolderId = input.getContainingFolderId();
			result.containingProjectId = input.getContainingProjectId();
			result.contentType = input.getContentType();
			result.contentUrl = input.getContentUrl();
			result.createdDate = xpObjectToNativeObject( input.getCreatedDate() );
			result.description = input.getDescription();
			result.detailsUrl = input.getDetailsUrl();
			result.guestAccessLevel = input.getGuestAccessLevel();
			result.id = input.getId();
			result.lastModifiedDate = xpObjectToNativeObject( input.getLastModifiedDate() );
			result.leaderAccessLevel = input.getLeaderAccessLevel();
			result.memberAccessLevel = input.getMemberAccessLevel();
			result.name = input.getName();
			result.ownerUserId = input.getOwnerUserId();
			result.path = input.getPath();
			result.checkedOut = input.isCheckedOut();
			result.defaultSecurity = input.isDefaultSecurity();
			return result;
		}

		/// <summary>
		/// Mirrors xpDocumentToDocument field for field; the three date fields are wrapped back
		/// into XPDateTime when they hold a System.DateTime.
		/// </summary>
		public static XPDocument documentToXPDocument( Document input )
		{
			if( input == null )
				return null;

			XPDocument result = new XPDocument();
			result.setAuthor( input.author );
			result.setCheckedOutDate( nativeObjectToXPObject( input.checkedOutDate ) );
			result.setContainingFolderId( input.containingFolderId );
			result.setContainingProjectId( input.containingProjectId );
			result.setContentType( input.contentType );
			result.setContentUrl( input.contentUrl );
			result.setCreatedDate( nativeObjectToXPObject( input.createdDate ) );
			result.setDescription( input.description );
			result.setDetailsUrl( input.detailsUrl );
			result.setGuestAccessLevel( input.guestAccessLevel );
			result.setId( input.id );
			result.setLastModifiedDate( nativeObjectToXPObject( input.lastModifiedDate ) );
			result.setLeaderAccessLevel( input.leaderAccessLevel );
			result.setMemberAccessLevel( input.memberAccessLevel );
			result.setName( input.name );
			result.setOwnerUserId( input.ownerUserId );
			result.setPath( input.path );
			result.setCheckedOut( input.checkedOut );
			result.setDefaultSecurity( input.defaultSecurity );
			return result;
		}

		/// <summary>
		/// Converts the nested basic filter through xpFilterToFilter, so its QueryOrder array is
		/// converted as well, then copies filterType as is.
		/// </summary>
		public static DocumentFilter xpDocumentFilterToDocumentFilter( XPDocumentFilter input )
		{
			if( input == null )
				return null;

			DocumentFilter result = new DocumentFilter();
			// A null basic filter stays null here, because xpFilterToFilter returns null for null
			// input.
			result.basicFilter = xpFilterToFilter( input.getBasicFilter() );
			result.filterType = input.getFilterType();
			return result;
		}

		public static XPDocumentFilter documentFilterToXPDocumentFilter( DocumentFilter input )
		{
			if( input == null )
				return null;

			XPDocumentFilter result = new XPDocumentFilter();
			result.setBasicFilter( filterToXPFilter( input.basicFilter ) );
			result.setFilterType( input.filterType );
			return result;
		}

		/// <summary>
		/// Copies folder fields the same way as documents; createdDate and lastModifiedDate go
		/// through the date unwrapping, and the remaining fields are assigned unchanged.
		/// </summary>
		public static DocumentFolder xpDocumentFolderToDocumentFolder( XPDocumentFolder input )
		{
			if( input == null )
				return null;

			DocumentFolder result = new DocumentFolder();
			result.containingProjectId = input.getContainingProjectId();
			result.createdDate = xpObjectToNativeObject( input.getCreatedDate() );
			result.description = input.getDescription();
			result.emailAddress = input.getEmailAddress();
			result.guestAccessLevel = input.getGuestAccessLevel();
			result.id = input.getId();
			result.lastModifiedDate = xpObjectToNativeObject( input.getLastModifiedDate() );
			result.leaderAccessLevel = input.getLeaderAccessLevel();
			result.memberAccessLevel = input.getMemberAccessLevel();
			result.name = input.getName();
			result.ownerUserId = input.getOwnerUserId();
			result.parentFolderId = input.getParentFolderId();
			result.path = input.getPath();
			result.url = input.getUrl();
			result.defaultSecurity = input.isDefaultSecurity();
			return result;
		}

		public static XPDocumentFolder documentFolderToXPDocumentFolder( DocumentFolder input )
		{
			if( input == null )
				return null;

			XPDocumentFolder result = new XPDocumentFolder();
			result.setContainingProjectId( input.containingProjectId );
			result.setCreatedDate( nativeObjectToXPObject( input.createdDate ) );
			result.setDescription( input.description );
			result.setEmailAddress( input.emailAddress );
			result.setGuestAccessLevel( input.guestAccessLevel );
			result.setId( input.id );
			result.setLastModifiedDate( nativeObjectToXPObject( input.lastModifiedDate ) );
			result.setLeaderAccessLevel( input.leaderAccessLevel );
			result.setMemberAccessLevel( input.memberAccessLevel );
			result.setName( input.name );
			result.setOwnerUserId( input.ownerUserId );
			result.setParentFolderId( input.parentFolderId );
			result.setPath( input.path );
			result.setUrl( input.url );
			result.setDefaultSecurity( input.defaultSecurity );
			return result;
		}

		/// <summary>
		/// A folder filter has only the basic filter, unlike DocumentFilter, so no filterType is
		/// copied.
		/// </summary>
		public static DocumentFolderFilter xpDocumentFolderFilterToDocumentFolderFilter( XPDocumentFolderFilter input )
		{
			if( input == null )
				return null;

			DocumentFolderFilter result = new DocumentFolderFilter();
			result.basicFilter = xpFilterToFilter( input.getBasicFilter() );
			return result;
		}

		public static XPDocumentFolderFilter documentFolderFilterToXPDocumentFolderFilter( DocumentFolderFilter input )
		{
			if( input == null )
				return null;

			XPDocumentFolderFilter result = new XPDocumentFolderFilter();
			result.setBasicFilter( filterToXPFilter( input.basicFilter ) );
			return result;
		}

		/// <summary>
		/// Copies version metadata; only checkInDate needs date conversion, and numberBytes and
		/// versionNumber are copied without any range check.
		/// </summary>
		public static DocumentVersion xpDocumentVersionToDocumentVersion( XPDocumentVersion input )
		{
			if( input == null )
				return null;

			DocumentVersion result = new DocumentVersion();
			result.checkInDate = xpObjectToNativeObject( input.getCheckInDate() );
			result.comments = input.getComments();
			result.documentId = input.getDocumentId();
			result.numberBytes = input.getNumberBytes();
			result.userId = input.getUserId();
			result.userName = input.getUserName();
			result.versionDisplayString = input.getVersionDisplayString();
			result.versionNumber = input.getVersionNumber();
			return result;
		}

		public static XPDocumentVersion documentVersionToXPDocumentVersion( DocumentVersion input )
		{
			if( input == null )
				return null;

			XPDocumentVersion result = new XPDocumentVersion();
			result.setCheckInDate( nativeObjectToXPObject( input.checkInDate ) );
			result.setComments( input.comments );
			result.setDocumentId( input.documentId );
			result.setNumberBytes( input.numberBytes );
			result.setUserId( input.userId );
			result.setUserName( input.userName );
			result.setVersionDisplayString( input.versionDisplayString );
			result.setVersionNumber( input.versionNumber );
			return result;
		}

		/// <summary>
		/// Copies the result limit and the security flag as they are, and rebuilds the ordering
		/// list through the QueryOrder array converter.
		/// </summary>
		public static Filter xpFilterToFilter( XPFilter input )
		{
			if( input == null )
				return null;

			Filter result = new Filter();
			result.maxResultsToReturn = input.getMaxResultsToReturn();
			// If the XP filter has no ordering, orderBy stays null rather than becoming an empty
			// array.
			result.orderBy = xpQueryOrderArrayToQueryOrderArray( input.getOrderBy() );
			result.restoreSecurity = input.isRestoreSecurity();
			return result;
		}

		public static XPFilter filterToXPFilter( Filter input )
		{
			if( input == null )
				return null;

			XPFilter result = new XPFilter();
			result.setMaxResultsToReturn( input.maxResultsToReturn );
			result.setOrderBy( queryOrderArrayToXPQueryOrderArray( input.orderBy ) );
			result.setRestoreSecurity( input.restoreSecurity );
			return result;
		}

		/// <summary>
		/// Plain copy of the four numeric ids and the name, with no conversion of any value.
		/// </summary>
		public static ObjectReference xpObjectReferenceToObjectReference( XPObjectReference input )
		{
			if( input == null )
				return null;

			ObjectReference result = new ObjectReference();
			result.classID = input.getClassID();
			result.masterObjectID = input.getMasterObjectID();
			result.name = input.getName();
			result.objectID = input.getObjectID();
			result.ownerID = input.getOwnerID();
			return result;
		}

		public static XPObjectReference objectReferenceToXPObjectReference( ObjectReference input )
		{
			if( input == null )
				return null;

			XPObjectReference result = new XPObjectReference();
			result.setClassID( input.classID );
			result.setMasterObjectID( input.masterObjectID );
			result.setName( input.name );
			result.setObjectID( input.objectID );
			result.setOwnerID( input.ownerID );
			return result;
		}

		/// <summary>
		/// Copies the field id and sort direction one to one.
		/// </summary>
		public static QueryOrder xpQueryOrderToQueryOrder( XPQueryOrder input )
		{
			if( input == null )
				return null;

			QueryOrder result = new QueryOrder();
			result.fieldId = input.getFieldId();
			result.ascending = input.isAscending();
			return result;
		}

		public static XPQueryOrder queryOrderToXPQueryOrder( QueryOrder input )
		{
			if( input == null )
				return null;

			XPQueryOrder result = new XPQueryOrder();
			result.setFieldId( input.fieldId );
			result.setAscending( input.ascending );
			return result;
		}

		/// <summary>
		/// Keeps length and positions. For example, a three-slot input with null in the middle
		/// gives a three-slot result with null at index 1, and an empty input gives an empty array,
		/// not null.
		/// </summary>
		public static Document[] xpDocumentArrayToDocumentArray( XPDocument[] input )
		{
			if( input == null )
				return null;

			Document[] result = new Document[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				XPDocument __v = input[__i];
				Document __wv = xpDocumentToDocument( __v );
				result[__i] = __wv;
			}
			return result;
		}

		/// <summary>
		/// Same slot-by-slot pattern in the opposite direction; the other array converters below
		/// follow it too.
		/// </summary>
		public static XPDocument[] documentArrayToXPDocumentArray( Document[] input )
		{
			if( input == null )
				return null;

			XPDocument[] result = new XPDocument[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				Document __v = input[__i];
				XPDocument __wv = documentToXPDocument( __v );
				result[__i] = __wv;
			}
			return result;
		}

		public static DocumentFilter[] xpDocumentFilterArrayToDocumentFilterArray( XPDocumentFilter[] input )
		{
			if( input == null )
				return null;

			DocumentFilter[] result = new DocumentFilter[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				XPDocumentFilter __v = input[__i];
				DocumentFilter __wv = xpDocumentFilterToDocumentFilter( __v );
				result[__i] = __wv;
			}
			return result;
		}

		public static XPDocumentFilter[] documentFilterArrayToXPDocumentFilterArray( DocumentFilter[] input )
		{
			if( input == null )
				return null;

			XPDocumentFilter[] result = new XPDocumentFilter[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				DocumentFilter __v = input[__i];
				XPDocumentFilter __wv = documentFilterToXPDocumentFilter( __v );
				result[__i] = __wv;
			}
			return result;
		}

		public static DocumentFolder[] xpDocumentFolderArrayToDocumentFolderArray( XPDocumentFolder[] input )
		{
			if( input == null )
				return null;

			DocumentFolder[] result = new DocumentFolder[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				XPDocumentFolder __v = input[__i];
				DocumentFolder __wv = xpDocumentFolderToDocumentFolder( __v );
				result[__i] = __wv;
			}
			return result;
		}

		public static XPDocumentFolder[] documentFolderArrayToXPDocumentFolderArray( DocumentFolder[] input )
		{
			if( input == null )
				return null;

			XPDocumentFolder[] result = new XPDocumentFolder[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				DocumentFolder __v = input[__i];
				XPDocumentFolder __wv = documentFolderToXPDocumentFolder( __v );
				result[__i] = __wv;
			}
			return result;
		}

		public static DocumentFolderFilter[] xpDocumentFolderFilterArrayToDocumentFolderFilterArray( XPDocumentFolderFilter[] input )
		{
			if( input == null )
				return null;

			DocumentFolderFilter[] result = new DocumentFolderFilter[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				XPDocumentFolderFilter __v = input[__i];
				DocumentFolderFilter __wv = xpDocumentFolderFilterToDocumentFolderFilter( __v );
				result[__i] = __wv;
			}
			return result;
		}

		public static XPDocumentFolderFilter[] documentFolderFilterArrayToXPDocumentFolderFilterArray( DocumentFolderFilter[] input )
		{
			if( input == null )
				return null;

			XPDocumentFolderFilter[] result = new XPDocumentFolderFilter[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				DocumentFolderFilter __v = input[__i];
				XPDocumentFolderFilter __wv = documentFolderFilterToXPDocumentFolderFilter( __v );
				result[__i] = __wv;
			}
			return result;
		}

		public static DocumentVersion[] xpDocumentVersionArrayToDocumentVersionArray( XPDocumentVersion[] input )
		{
			if( input == null )
				return null;

			DocumentVersion[] result = new DocumentVersion[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				XPDocumentVersion __v = input[__i];
				DocumentVersion __wv = xpDocumentVersionToDocumentVersion( __v );
				result[__i] = __wv;
			}
			return result;
		}

		public static XPDocumentVersion[] documentVersionArrayToXPDocumentVersionArray( DocumentVersion[] input )
		{
			if( input == null )
				return null;

			XPDocumentVersion[] result = new XPDocumentVersion[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				DocumentVersion __v = input[__i];
				XPDocumentVersion __wv = documentVersionToXPDocumentVersion( __v );
				result[__i] = __wv;
			}
			return result;
		}

		public static Filter[] xpFilterArrayToFilterArray( XPFilter[] input )
		{
			if( input == null )
				return null;

			Filter[] result = new Filter[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				XPFilter __v = input[__i];
				Filter __wv = xpFilterToFilter( __v );
				result[__i] = __wv;
			}
			return result;
		}

		public static XPFilter[] filterArrayToXPFilterArray( Filter[] input )
		{
			if( input == null )
				return null;

			XPFilter[] result = new XPFilter[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				Filter __v = input[__i];
				XPFilter __wv = filterToXPFilter( __v );
				result[__i] = __wv;
			}
			return result;
		}

		public static ObjectReference[] xpObjectReferenceArrayToObjectReferenceArray( XPObjectReference[] input )
		{
			if( input == null )
				return null;

			ObjectReference[] result = new ObjectReference[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				XPObjectReference __v = input[__i];
				ObjectReference __wv = xpObjectReferenceToObjectReference( __v );
				result[__i] = __wv;
			}
			return result;
		}

		public static XPObjectReference[] objectReferenceArrayToXPObjectReferenceArray( ObjectReference[] input )
		{
			if( input == null )
				return null;

			XPObjectReference[] result = new XPObjectReference[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				ObjectReference __v = input[__i];
				XPObjectReference __wv = objectReferenceToXPObjectReference( __v );
				result[__i] = __wv;
			}
			return result;
		}

		/// <summary>
		/// Used by xpFilterToFilter, so a filter's ordering list keeps its element order, and
		/// therefore its sort priority, after conversion.
		/// </summary>
		public static QueryOrder[] xpQueryOrderArrayToQueryOrderArray( XPQueryOrder[] input )
		{
			if( input == null )
				return null;

			QueryOrder[] result = new QueryOrder[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				XPQueryOrder __v = input[__i];
				QueryOrder __wv = xpQueryOrderToQueryOrder( __v );
				result[__i] = __wv;
			}
			return result;
		}

		public static XPQueryOrder[] queryOrderArrayToXPQueryOrderArray( QueryOrder[] input )
		{
			if( input == null )
				return null;

			XPQueryOrder[] result = new XPQueryOrder[ input.Length ];
			for( int __i = 0; __i < input.Length; ++__i )
			{
				QueryOrder __v = input[__i];
				XPQueryOrder __wv = queryOrderToXPQueryOrder( __v );
				result[__i] = __wv;
			}
			return result;
		}

		/// <summary>
		/// Wraps the container's content in a DIME attachment typed by media type, using the
		/// container's content type and the stream obtained from its input stream.
		/// </summary>
		public static Attachment xpBinaryContainerToBinaryContainer( rat.XPBinaryContainer input )
		{
			// The cast to object makes this a reference null check that bypasses any overloaded
			// equality operator on the type.
			if( (object)input == null )
				return null;

			Attachment result = null;
			string name = input.getName();
			string contentType = input.getContentType();
			Stream stream = input.retrieveInputStream().GetUnderlyingObject();
			// TypeFormat.MediaType tells the DIME record to treat contentType as a media type
			// string.
			result = new DimeAttachment( contentType, TypeFormat.MediaType, stream );
			return result;
		}

		/// <summary>
		/// Builds an XPBinaryContainer from an attachment, passing the attachment's Id as the first
		/// constructor argument and wrapping its Stream in XPInputStream.
		/// </summary>
		public static rat.XPBinaryContainer binaryContainerToXPBinaryContainer( Attachment input )
		{
			if( (object)input == null )
				return null;

			rat.XPBinaryContainer result = null;
			string id = input.Id;
			string contentType = input.ContentType;
			Stream stream = input.Stream;
			// The attachment's stream is handed to XPInputStream directly, not read at this point.
			result = new rat.XPBinaryContainer( id, contentType, new com.dalrilia.openfoundation.io.XPInputStream( stream ) );
			return result;
		}

		/// <summary>
		/// Only boxed System.DateTime values are changed, wrapped in XPDateTime. For example, a
		/// DateTime becomes an XPDateTime, a string or int is returned unchanged, and null stays
		/// null.
		/// </summary>
		public static object nativeObjectToXPObject( object input )
		{
			if( input == null )
				return null;
			else if( input is System.DateTime )
				return new com.dalrilia.openfoundation.util.XPDateTime( (System.DateTime)input);
			else
				return input;
		}

		/// <summary>
		/// Inverse of nativeObjectToXPObject: an XPDateTime yields its underlying object, and
		/// anything else is returned as given.
		/// </summary>
		public static object xpObjectToNativeObject( object input )
		{
			if( input == null )
				return null;
			else if( input is com.dalrilia.openfoundation.util.XPDateTime )
				return ((com.dalrilia.openfoundation.util.XPDateTime)input).GetUnderlyingObject();
			else
				return input;
		}

		/// <summary>
		/// Applies the date wrapping to each slot of an object array and keeps its length. For
		/// example, a two-slot array holding a DateTime and a string gives an XPDateTime and the
		/// same string.
		/// </summary>
		public static object[] nativeObjectArrayToXPObjectArray( object[] input )
		{
			if( input == null )
				return null;

			object[] result = new object[input.Length];
			for( int __i = 0; __i < input.Length; ++__i )
				result[__i] = nativeObjectToXPObject( input[__i] );
			return result;
		}

		/// <summary>
		/// Unwraps XPDateTime slots and leaves every other slot, including nulls, as it was.
		/// </summary>
		public static object[] xpObjectArrayToNativeObjectArray( object[] input )
		{
			if( input == null )
				return null;

			object[] result = new object[input.Length];
			for( int __i = 0; __i < input.Length; ++__i )
				result[__i] = xpObjectToNativeObject( input[__i] );
			return result;
		}
	}
}
