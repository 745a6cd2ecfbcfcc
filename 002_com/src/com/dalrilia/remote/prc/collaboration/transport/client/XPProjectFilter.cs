/*
 * Holds search criteria for project queries: a shared XPFilter, a name search text and a filter
 * type id. All three are plain get/set with no checks, and basicFilter is null and filterTypeId 0
 * until set.
 */
using System;

namespace com.dalrilia.remote.prc.collaboration.transport.client
{
    public class XPProjectFilter
    {
        private XPFilter basicFilter;
        private System.String nameSearchText;
        private int filterTypeId;

        public XPProjectFilter()
        {
        }
        virtual public System.String getNameSearchText()
        {
            return nameSearchText;
        }
        virtual public void setNameSearchText(System.String nameSearchText)
        {
            this.nameSearchText = nameSearchText;
        }
        virtual public XPFilter getBasicFilter()
        {
            // Returns the stored XPFilter itself, so changes made through it change this filter
            // too.
            return basicFilter;
        }
        virtual public void setBasicFilter(XPFilter basicFilter)
        {
            this.basicFilter = basicFilter;
        }
        virtual public int getFilterTypeId()
        {
            return filterTypeId;
        }
        virtual public void setFilterTypeId(int filterTypeID)
        {
            this.filterTypeId = filterTypeID;
        }
    }
}
