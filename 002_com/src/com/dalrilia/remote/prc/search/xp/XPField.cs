/*
 * The base class for search fields. It holds a field name and the searchable and retrievable
 * flags, and it bases equality and hashing on the name alone.
 */
using System;
namespace com.dalrilia.remote.prc.search.xp
{

	public abstract class XPField
	{

		private System.String _name;
		private bool _isSearchable;
		private bool _isRetrievable;

		protected XPField(System.String name, bool isSearchable, bool isRetrievable)
		{
			_name = name;
			_isSearchable = isSearchable;
			_isRetrievable = isRetrievable;
		}

		public virtual bool isSearchable()
		{
			return _isSearchable;
		}

		public virtual bool isRetrievable()
		{
			return _isRetrievable;
		}

		public virtual System.String getActualName()
		{
			return _name;
		}

		/// <summary>
		/// Only the names are compared, and the flags are ignored. For example, two separate
		/// forID(105) instances are equal, which lets either one find the other's value in
		/// XPSearchResult's hashtable.
		/// </summary>
		public override bool Equals(System.Object obj)
		{
			if (this == obj)
			{
				return true;
			}
			if (obj is XPField)
			{
				XPField prop2 = (XPField)obj;
                return prop2.getActualName().Equals(_name);
			}
			return false;
		}



		public override int GetHashCode()
		{
			return _name.GetHashCode();
		}
	}
}
