/*
 * Holds one access-control entry as a domain and a name. The values sit in public fields that the
 * get/set pairs read and write directly, and XPDocumentProvider hands out arrays of these from
 * ListUsers and ListGroups.
 */
using System;

using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.crawler.xp
{

	public class XPACLEntry
	{
		public String Domain;
		public String Name;
		public XPACLEntry()
		{}
		public XPACLEntry(System.String sDomain, System.String sName)
		{
			Domain = sDomain;
			Name = sName;
		}
		public virtual System.String getDomain()
		{
			return Domain;
		}
		public virtual void  setDomain(System.String v)
		{
			Domain = v;
		}
		public virtual System.String getName()
		{
			return Name;
		}
		public virtual void  setName(System.String v)
		{
			Name = v;
		}
		/// <summary>
		/// Null fields print as [null], so an entry with only a name set reads &lt;ACLEntry
		/// Domain=[null] Name=...&gt;.
		/// </summary>
		public override System.String ToString()
		{
			XPStringBuilder sbToRet = new XPStringBuilder("<ACLEntry Domain=");
			sbToRet.Append(Domain == null ? "[null]" : Domain);
			sbToRet.Append(" Name=");
			sbToRet.Append(Name == null ? "[null]" : Name);
			sbToRet.Append(">");
			return sbToRet.ToString();
		}
	}
}
