/*
 * Fixed set of migration states, each a shared instance holding an integer code: NONE is -1,
 * IN_PROGRESS 0, SUCCESS 1 and FAILED 2. The constructors are private, so no other values can be
 * created outside the class. Equals and GetHashCode both use the code.
 */
namespace com.dalrilia.remote.migration
{
	public class XPMigrationStatus
	{
		private int m_status;

		public virtual int GetStatusCode()
		{
			return m_status;
		}
		public static XPMigrationStatus NONE = new XPMigrationStatus (-1);
		public static XPMigrationStatus IN_PROGRESS = new XPMigrationStatus (0);
		public static XPMigrationStatus SUCCESS = new XPMigrationStatus (1);
		public static XPMigrationStatus FAILED = new XPMigrationStatus (2);
		private XPMigrationStatus()
		{
		}
		private XPMigrationStatus(int status)
		{
			m_status = status;
		}

		public override string ToString()
		{
			// Only the four codes set by the constants have names. Any other code renders as an
			// empty string.
			switch (m_status)
			{
				case -1:
					return "None";
				case 0:
					return "In Progress";
				case 1:
					return "Success";
				case 2:
					return "Failed";
				default:
					return "";
			}
		}
		override public bool Equals(object arg0)
		{
			if (arg0 == null)
			{
				return false;
			}
			if (arg0 is XPMigrationStatus)
			{
				XPMigrationStatus argMigrationStatus = (XPMigrationStatus) arg0;
				return m_status == argMigrationStatus.m_status;
			}
			else
			{
				return false;
			}
		}

        public override int GetHashCode()
        {
            return m_status;
        }
	
	}
}
