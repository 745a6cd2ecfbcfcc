using System;
using com.dalrilia.remote.prc.search.xp;
namespace Dalrilia.Remote.PRC.Search {
	/// <summary>
	/// Thrown when the search service reports an error while executing
	/// a search request. <br>
	/// The Detail instance, if used, is provided for 
	/// implementor-defined uses.
	/// </summary>
	public class SearchException : ApplicationException {

		/// <summary>
		/// The code and detail are whatever the search service reported and may be null.
		/// </summary>
		private String code;

		private String detail;

		public SearchException(String code, String message, String detail) : base(message) {
			this.code = code;
			this.detail = detail;
		}
		/// <summary>
		/// Return the detail of the error. <br>
		/// The Detail instance, if used, is provided for 
		/// implementor-defined uses.
		/// </summary>
		public String GetDetail() {
			return this.detail;
		}

		/// <summary>
		/// Return the code of the error.
		/// </summary>
		public String GetCode() {
			return this.code;
		}
	}
}
