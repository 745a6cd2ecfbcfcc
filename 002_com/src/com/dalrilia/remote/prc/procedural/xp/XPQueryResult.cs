/*
 * Mutable holder for a query result: an int array of columns, a jagged data array and an integer
 * ordering flag, all set and read through accessors that store and return the given arrays without
 * copying.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
    public class XPQueryResult
    {
        private int[] columns;
        private object[][] data;
        private int isOrdered;

        public XPQueryResult()
        {
        }
        public virtual int[] getColumns()
        {
            return columns;
        }
        public virtual void setColumns(int[] columns)
        {
            this.columns = columns;
        }
        public virtual int getColumns(int i)
        {
            return columns[i];
        }
        public virtual object[][] getData()
        {
            return data;
        }
        public virtual void setData(object[][] data)
        {
            this.data = data;
        }
        public virtual object[] getData(int i)
        {
            return data[i];
        }
        /// <summary>
        /// Writes into the existing data array, so setData(object[][]) must be called first and i
        /// must be within its length.
        /// </summary>
        public virtual void setData(int i, object[] value)
        {
            data[i] = value;
        }
        public virtual int getIsOrdered()
        {
            return isOrdered;
        }
        public virtual void setIsOrdered(int isOrdered)
        {
            this.isOrdered = isOrdered;
        }
    }
}
