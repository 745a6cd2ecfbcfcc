namespace Dalrilia.Remote.PRC.Search{
	/// Encapsulates a warning encountered during a search request.
	/// In the current implementation, errors are defined in prc.search.xp.XPSearchWarning.
	/// This class wraps the XPSearchWarning and presents a similar enumerated list.
	public class SearchWarning { 
		private com.dalrilia.remote.prc.search.xp.XPSearchWarning xpSearchWarning;

		/// <summary>
		/// Delegates to the wrapped cross-platform warning, so the code is whatever that value
		/// carries.
		/// </summary>
		public int GetCode() {
			return xpSearchWarning.getCode();
		}

		/// <summary>
		/// Returns null when no listed warning has the given code. On duplicate codes the first
		/// declared instance wins.
		/// </summary>
		internal static SearchWarning Parse(int val) {

			SearchWarning warning = null;

			for (int i = 0; i < enums.Length; i++) {

				if (enums[i].GetCode() == val) {

					warning = enums[i];

					break;
				}
			}

			return warning;
		}

		private SearchWarning(com.dalrilia.remote.prc.search.xp.XPSearchWarning xpSearchWarning) {
			this.xpSearchWarning = xpSearchWarning;
			
			// Each construction registers itself in the next free slot, so the count of public
			// instances must stay at or below totalEnums or this throws IndexOutOfRangeException.
			enums[enumCount] = this;
			enumCount++;
		}

		// since all enums must be initialized AFTER the constructor
		// is guaranteed to exist, all of the enums are initialized after the constructor.
		// Also, it is impossible to initialize an array without knowing how big it is,
		// thus, the number of enums is necessary.
		private static readonly int totalEnums = 2;
		/// <summary>
		/// These two fields must stay declared above the public instances, because static
		/// initializers run in textual order and the array must exist before the constructors write
		/// into it.
		/// </summary>
		private static int enumCount = 0;
		private static SearchWarning[] enums = new SearchWarning[totalEnums];

		/// The search is returning partial results because the processing took too long.
		public static readonly SearchWarning PROCESSING_TIMED_OUT 
		  = new SearchWarning(com.dalrilia.remote.prc.search.xp.XPSearchWarning.PROCESSING_TIMED_OUT);

		/// The search is returning all documents, because there were too many
		/// documents to filter by name.
		public static readonly SearchWarning TOO_MANY_WILDCARD_EXPANSIONS
		  = new SearchWarning(com.dalrilia.remote.prc.search.xp.XPSearchWarning.TOO_MANY_WILDCARD_EXPANSIONS);
	}

}
