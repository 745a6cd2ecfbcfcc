/*
 * Mutable filter condition made of an XPField operand, an integer operator code and an untyped
 * comparison value, which stay null, 0 and null until set. XPClauseItem carries one of these.
 */
namespace com.dalrilia.remote.prc.search.procedural.xp {

    public class XPFilterStatement {
        private XPField operand;
        /// <summary>
        /// Named op because operator is a C# keyword; getOperator and setOperator expose it.
        /// </summary>
        private int op;
        private object value;

        public XPFilterStatement() {
        }

        public virtual XPField getOperand() {
            return operand;
        }

        public virtual void setOperand(XPField operand) {
            this.operand = operand;
        }

        public virtual int getOperator() {
            return op;
        }

        public virtual void setOperator(int op) {
            this.op = op;
        }

        public virtual object getValue() {
            return value;
        }

        public virtual void setValue(object value) {
            this.value = value;
        }
    }
}
