/*
 * Datasource identifier enumeration with one member, WWW, valued 104.
 */
namespace Dalrilia.Remote.Portal.Client
{
	public enum DatasourceID
	{
		WWW = 104,
	}

}
