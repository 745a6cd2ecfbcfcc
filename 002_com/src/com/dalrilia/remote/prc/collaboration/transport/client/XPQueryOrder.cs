/*
 * Pairs a field id with a sort direction for a query. fieldId starts at 0 and ascending starts
 * false until their setters are called, and neither value is checked.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
    public class XPQueryOrder
    {
        private int fieldId;
        private bool ascending;

        public XPQueryOrder()
        {
        }
        virtual public int getFieldId()
        {
            return fieldId;
        }
        virtual public void setFieldId(int fieldID)
        {
            this.fieldId = fieldID;
        }
        virtual public bool isAscending()
        {
            return ascending;
        }
        virtual public void setAscending(bool ascending)
        {
            this.ascending = ascending;
        }
    }
}
