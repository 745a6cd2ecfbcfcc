using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.openfoundation.@extension
{
    /// <summary> Rough equivalent of the java.util.ArrayList class but with ints instead of
    /// object references.  As much as possible the same semantics as ArrayList
    /// should be applied.
    /// <br>Developed as part of the effort to port the EDK to .NET.
    ///
    /// </summary>
    /// <seealso cref="System.Collections.ArrayList">
    /// </seealso>
    public class XPIntArrayList
    {
        /// <summary>
        /// Only the first size slots are meaningful; the rest is spare capacity.
        /// </summary>
        private int[] elementData;
        private int size = 0;

        /// <summary>
        /// Counted on growth checks and changes, but no shown code reads it.
        /// </summary>
        private int modCount = 0;

        /// <summary> Constructs a XPIntArrayList instance with the specified
        /// initial capacity.
        ///
        /// </summary>
        /// <param name="initialCapacity">the initial capacity of the list.
        /// </param>
        /// <exception cref="XPIllegalArgumentException">if the specified initial
        /// capacity is negative
        /// </exception>
        public XPIntArrayList(int initialCapacity)
        {
            if (initialCapacity < 0)
                throw new XPIllegalArgumentException("Illegal Capacity: " + initialCapacity);
            // A capacity of 0 is allowed; the first Add then grows the array to 1 (0 * 3 / 2 + 1).
            this.elementData = new int[initialCapacity];
        }

        /// <summary> Constructs an XPIntArrayList instance with an initial capacity
        /// of ten.
        /// </summary>
        public XPIntArrayList() :
            this(10)
        {
        }

        /// <summary> Constructs an XPIntArrayList instance containing the ints of the
        /// specified array, in the order they are returned by the array.
        /// </summary>
        /// <param name="intArray">the array containing the ints to fill the list.
        /// </param>
        public XPIntArrayList(int[] intArray)
        {
            // The caller's array is adopted as the backing store and is not copied, so changes on
            // either side show on the other until the list grows.
            this.size = intArray.Length;
            // This 110% array is replaced at once by the next assignment.
            elementData = new int[this.size * 110 / 100];
            elementData = intArray;
        }

        /// <summary> Returns the number of ints in this list.
        ///
        /// </summary>
        /// <returns> number of elements in the list.
        /// </returns>
        public virtual int GetSize()
        {
            return size;
        }

        /// <summary> Returns <tt>true</tt> if this list contains no elements.
        ///
        /// </summary>
        /// <returns> <tt>true</tt> if this list contains no elements.
        /// </returns>
        public virtual bool IsEmpty()
        {
            return size == 0;
        }

        /// <summary> Increases the capacity of this XPIntArrayList instance, if
        /// necessary, to ensure  that it can hold at least the number of elements
        /// specified by the minimum capacity argument.
        ///
        /// </summary>
        /// <param name="minCapacity">the desired minimum capacity.
        /// </param>
        private void  ensureCapacity(int minCapacity)
        {
            // Counted on every call, even when no growth takes place.
            modCount++;
            int oldCapacity = elementData.Length;
            if (minCapacity > oldCapacity)
            {
                int[] oldData = elementData;
                // Grows by half plus one: capacity 10 becomes 16, then 25. A larger request, such
                // as AddAll, wins outright.
                int newCapacity = (oldCapacity * 3) / 2 + 1;
                if (newCapacity < minCapacity)
                    newCapacity = minCapacity;
                elementData = new int[newCapacity];
                // Only the used part is copied; spare slots start at 0.
                XPArray.Copy(oldData, 0, elementData, 0, size);
            }
        }

        /// <summary> Returns <tt>true</tt> if this list contains the specified element.
        ///
        /// </summary>
        /// <param name="intElement">element whose presence in this List is to be tested.
        /// </param>
        /// <returns> <code>true</code> if the specified element is present; <code>false</code> otherwise.
        /// </returns>
        public virtual bool Contains(int intElement)
        {
            return IndexOf(intElement) >= 0;
        }

        /// <summary> Appends the specified element to the end of this list.
        ///
        /// </summary>
        /// <param name="i">element to be appended to this list.
        /// </param>
        /// <returns> <tt>true</tt> (as per the general contract of Collection.add). </returns>
        public virtual bool Add(int i)
        {
            ensureCapacity(size + 1);
            // Capacity was secured first, so the write at index size is in range.
            elementData[size++] = i;
            return true;
        }

        /// <summary> Appends all of the ints in the specified array to the end of this
        /// list, in the order that they are returned by the specified Collection's
        /// Iterator.  The behaviour of this operation is undefined if the
        /// specified array is modified while the operation is in progress.  (This
        /// implies that the behaviour of this call is undefined if the specified
        /// Collection is this list, and this list is nonempty.)
        ///
        /// </summary>
        /// <param name="intArray">the array with the ints to fill the list.
        /// </param>
        /// <returns> <tt>true</tt> if this list changed as a result of the call.
        /// </returns>
        public virtual bool AddAll(int[] intArray)
        {
            modCount++;
            int numNew = intArray.Length;
            // Grows once for the whole batch rather than once for each element.
            ensureCapacity(size + numNew);
            for (int i = 0; i < numNew; i++)
                elementData[size++] = intArray[i];
            // An empty array changes nothing and returns false.
            return numNew != 0;
        }

        /// <summary> Returns the element at specified position in this list.
        ///
        /// </summary>
        /// <param name="index">index of element to return.
        /// </param>
        /// <returns> the element at the specified position in this list.
        /// </returns>
        /// <exception cref="XPIndexOutOfBoundsException">if index is out of range
        /// <code>(index >= size()
        /// </code>).
        /// </exception>
        public virtual int Get(int index)
        {
            // The check is against size and not capacity, so spare slots are never read.
            RangeCheck(index);

            return elementData[index];
        }

        /// <summary> Removes the element at the specified position in this list.
        /// Returns the element that was removed from the list.
        ///
        /// </summary>
        /// <param name="index">the index of the element to removed.
        /// </param>
        /// <returns> the element previously at the specified position.
        /// </returns>
        /// <exception cref="XPIndexOutOfBoundsException">index out of range (<code>index
        /// &lt; 0 || index &gt;= size()</code>).
        /// </exception>
        public virtual int Remove(int index)
        {
            RangeCheck(index);
            modCount++;
            int oldValue = elementData[index];

            // Example: with size 5, removing index 1 shifts the 3 elements at indexes 2 to 4 down
            // by one.
            int numMoved = size - index - 1;
            if (numMoved > 0)
                XPArray.Copy(elementData, index + 1, elementData, index, numMoved);
            // The freed last slot is zeroed so that spare capacity always holds 0.
            elementData[--size] = 0;

            return oldValue;
        }

        /// <summary> Searches for the first occurrence of the given argument, testing
        /// for equality using the <tt>equals</tt> method.
        ///
        /// </summary>
        /// <param name="intElement">an element.
        /// </param>
        /// <returns> the index of the first occurrence of the argument in this
        /// list; returns <tt>-1</tt> if the object is not found.
        /// </returns>
        public virtual int IndexOf(int intElement)
        {
            for (int i = 0; i < size; i++)
                if (intElement == elementData[i])
                    return i;
            return - 1;
        }

        /// <summary> Returns the index in this list of the last occurrence of the
        /// specified element, or -1 if this list does not contain this
        /// element.
        ///
        /// </summary>
        /// <param name="intElement">element to search for.
        /// </param>
        /// <returns> the index in this list of the last occurrence of the specified
        /// element, or -1 if this list does not contain this element.
        /// </returns>
        public virtual int LastIndexOf(int intElement)
        {
            for (int i = size - 1; i >= 0; i--)
                if (intElement == elementData[i])
                    return i;
            return - 1;
        }

        /// <summary> Replaces the element at the specified position in this list with the
        /// specified element.
        ///
        /// </summary>
        /// <param name="index">index of element to replace.
        /// </param>
        /// <param name="intElement">element to be stored at the specified position.
        /// </param>
        /// <returns> the element previously at the specified position.
        /// throws	IndexOutOfBoundsException  if index out of range
        /// <tt>(index &lt; 0 || index &gt;= size())</tt>.
        /// </returns>
        public virtual int Set(int index, int intElement)
        {
            // Set does not increment modCount, unlike Add and Remove.
            RangeCheck(index);

            int oldValue = elementData[index];
            elementData[index] = intElement;
            return oldValue;
        }

        /// <summary> Returns an array containing all of the elements in this list in the
        /// correct order.
        ///
        /// </summary>
        /// <returns> an array containing the elements of the list.
        /// </returns>
        public virtual int[] ToArray()
        {
            int[] result = new int[size];
            // Returns a new array of exactly size elements, so the caller cannot change the list
            // through it.
            XPArray.Copy(elementData, 0, result, 0, size);
            return result;
        }

        /// <summary> String representation of the XPIntArrayList instance.
        ///
        /// </summary>
        /// <returns> the string representation of the XPIntArrayList instance
        /// </returns>
        public override String ToString()
        {
            XPStringBuilder buf = new XPStringBuilder();
            buf.Append("[");
            // Every element but the last gets a trailing separator: for example [1, 2, 3]; an
            // empty list prints [].
            for (int i = 0; i < size - 1; i++)
            {
                buf.Append(elementData[i]);
                buf.Append(", ");
            }
            if (size > 0)
                buf.Append(elementData[size - 1]);
            buf.Append("]");
            return buf.ToString();
        }

        private void  RangeCheck(int index)
        {
            if (index >= size || index < 0)
            {
                throw new XPIndexOutOfBoundsException("Index: " + index + ", Size: " + size);
            }
        }

        /// <summary> Compares the specified object with this list for equality.  Returns
        /// <tt>true</tt> if and only if the specified object is also a
        /// XPIntArrayList instance of the same size and has identical elements in the same order.
        ///
        /// </summary>
        /// <param name="o">XPIntArrayList instance to be compared for equality with this list.
        /// </param>
        /// <returns> <tt>true</tt> if the specified Object is equal to this list.
        /// </returns>
        public override bool Equals(System.Object o)
        {
            if (this == o)
                return true;
            if (!(o is XPIntArrayList))
                return false;

            XPIntArrayList that = (XPIntArrayList) o;
            if (this.size != that.size)
                return false;

            // Only the first size elements are compared, so differing spare capacity does not
            // matter.
            for (int i = 0; i < this.size; i++)
                if (this.elementData[i] != that.elementData[i])
                    return false;
            return true;
        }

        /// <summary> Returns the hash code value for XPIntArrayList instance.
        ///
        /// </summary>
        /// <returns> the hash code value for this XPIntArrayList.
        /// </returns>
        public override int GetHashCode()
        {
            // Follows the Java List hash: [1, 2] gives (31 * 1 + 1) * 31 + 2 = 994. Overflow wraps
            // silently.
            int hashCode = 1;
            for (int index = 0; index < GetSize(); index++)
            {
                int element = Get(index);
                hashCode = 31 * hashCode + element;
            }
            return hashCode;
        }
    }
}
