/*
 * Mutable container for one search response: match counts, the index of the first result, an
 * integer warning code and the XPResultItem array. Setters store values as given, and nothing here
 * keeps numberReturned equal to the length of the results array or checks it against totalMatches.
 */
namespace com.dalrilia.remote.prc.search.procedural.xp {

    public class XPSearchResults {
        /// <summary>
        /// All four counters start at 0 until their setters run.
        /// </summary>
        private int totalMatches, numberReturned, firstResult, warning;
        private XPResultItem[] results;

        public XPSearchResults() {
        }

        public virtual int getTotalMatches() {
            return totalMatches;
        }

        public virtual void setTotalMatches(int totalMatches) {
            this.totalMatches = totalMatches;
        }

        public virtual int getNumberReturned() {
            return numberReturned;
        }

        public virtual void setNumberReturned(int numberReturned) {
            this.numberReturned = numberReturned;
        }

        public virtual int getFirstResult() {
            return firstResult;
        }

        public virtual void setFirstResult(int firstResult) {
            this.firstResult = firstResult;
        }

        public virtual int getWarning() {
            return warning;
        }

        public virtual void setWarning(int warning) {
            this.warning = warning;
        }

        public virtual XPResultItem[] getResults() {
            return results;
        }

        public virtual void setResults(XPResultItem[] results) {
            this.results = results;
        }
    }
}
