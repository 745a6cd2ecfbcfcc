/*
 * Mutable bean for a reference to an object: its master object id, object id, class id, name and
 * owner id. DTOConverter copies every field to and from the SOAP ObjectReference.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.openfoundation;

	public class XPObjectReference
	{

		/// <summary>
		/// All three ids are plain ints that default to 0. Setters accept any value, and nothing
		/// relates the ids to each other.
		/// </summary>
		private int masterObjectID;
		private int objectID;
		private int classID;

		private string name;

		private int ownerID;

		public XPObjectReference()
		{
		}

		public virtual int getMasterObjectID()
		{
			return masterObjectID;
		}

		public virtual int getObjectID()
		{
			return objectID;
		}

		public virtual int getClassID()
		{
			return classID;
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual int getOwnerID()
		{
			return ownerID;
		}

		public virtual void setMasterObjectID(int masterObjectID)
		{
			this.masterObjectID = masterObjectID;
		}

		public virtual void setObjectID(int objectID)
		{
			this.objectID = objectID;
		}

		public virtual void setClassID(int classID)
		{
			this.classID = classID;
		}

		public virtual void setName(string name)
		{
			this.name = name;
		}

		public virtual void setOwnerID(int ownerID)
		{
			this.ownerID = ownerID;
		}

	}

}
