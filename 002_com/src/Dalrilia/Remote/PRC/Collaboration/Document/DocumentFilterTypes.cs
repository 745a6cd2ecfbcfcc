namespace Dalrilia.Remote.PRC.Collaboration.Document
{
    /// <summary>Document Filter Criteria</summary>
    public enum DocumentFilterTypes
    {
        /// <summary>
        /// Filter codes 0 to 2.
        /// </summary>
        All = 0,                                //All Documents Regardless of status or privileges
        CheckedOutByCurrentUser = 1,            //Documents Checked Out By Current User Regardless of Privileges
        /// <summary>
        /// Filters on who last checked the document in, not on who checked it out.
        /// </summary>
        LastCheckedInByCurrentUser = 2          //Documents Last Checked In By Current User Regardless of Privileges
    }
}
