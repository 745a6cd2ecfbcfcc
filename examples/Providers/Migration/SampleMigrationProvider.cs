using System;
using System.Collections.Generic;
using System.Text;
using Dalrilia.Remote;
using Dalrilia.Remote.Migration;
using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Examples.Migration
{
	/// <summary>
	/// Sample migration provider holding a few named objects. A package is one "id=name" line per
	/// object; ImportPackage refuses a line without '=' with a ServiceException (status
	/// BadPackage) and reports FAILED, else stores the objects and reports SUCCESS.
	/// </summary>
	public class SampleMigrationProvider : IMigrationProvider
	{
		public const int BadPackage = 12;

		private readonly Dictionary<int, String> objects = new Dictionary<int, String>
		{
			{ 1, "Welcome page" }, { 2, "News portlet" }, { 3, "Team community" }
		};
		private MigrationStatus status = MigrationStatus.NONE;

		public MigrationStatus Status
		{
			get { return status; }
		}

		public String ExportPackage(NamedValue[] settings, int[] classIDs, int[] objectIDs)
		{
			StringBuilder package = new StringBuilder();
			foreach (int id in objectIDs)
				if (objects.ContainsKey(id))
					package.Append(id).Append('=').Append(objects[id]).Append('\n');
			status = MigrationStatus.SUCCESS;
			return package.ToString();
		}

		public int ImportPackage(NamedValue[] settings, String packageData)
		{
			status = MigrationStatus.IN_PROGRESS;
			Dictionary<int, String> imported = new Dictionary<int, String>();
			foreach (String line in packageData.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
			{
				int eq = line.IndexOf('=');
				int id;
				if (eq < 0 || !Int32.TryParse(line.Substring(0, eq), out id))
				{
					status = MigrationStatus.FAILED;
					throw new ServiceException("Not a package line: " + line, BadPackage);
				}
				imported[id] = line.Substring(eq + 1);
			}
			foreach (KeyValuePair<int, String> o in imported)
				objects[o.Key] = o.Value;
			status = MigrationStatus.SUCCESS;
			return imported.Count;
		}
	}
}
