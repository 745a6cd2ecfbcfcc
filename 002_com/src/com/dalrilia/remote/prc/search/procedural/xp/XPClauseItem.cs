/*
 * Plain holder pairing one XPFilterStatement with one XPClause, both null until set.
 * XPPortalSearchRequest stores one of these as its filter root.
 */
namespace com.dalrilia.remote.prc.search.procedural.xp {

    public class XPClauseItem {
        private XPFilterStatement statement;
        private XPClause clause;

        public XPClauseItem() {
        }

        public virtual XPFilterStatement getStatement() {
            return statement;
        }

        public virtual void setStatement(XPFilterStatement statement) {
            this.statement = statement;
        }

        public virtual XPClause getClause() {
            return clause;
        }

        public virtual void setClause(XPClause clause) {
            this.clause = clause;
        }
    }
}
