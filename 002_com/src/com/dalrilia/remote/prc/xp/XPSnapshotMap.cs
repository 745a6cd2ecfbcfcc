/*
 * Keeps a key/value map that holds, for each key, a current and an original value inside an
 * XPMarkableValueHolder, so callers can ask which entries were put, changed or removed. Removing a
 * key sets its current value to null but keeps the holder. Mark discards those null holders and
 * calls Reset on the rest. currentElementCount counts only keys whose current value is non-null
 * and is kept up to date by PutElement, RemoveElement and Clear. Every list, enumerator and copy
 * query goes through BuildArray, which filters holders by three tristate conditions and returns
 * either keys or values.
 */
using com.dalrilia.openfoundation.util;

using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.remote.prc.soap;
using com.dalrilia.remote.util.xp;


namespace com.dalrilia.remote.prc.xp {
    /// <summary>
    /// XPSnapshotMap
    /// </summary>
    public class XPSnapshotMap {
        /// <summary>
        /// Each key maps to an XPMarkableValueHolder, never directly to a value; a holder whose
        /// current value is null is a removal marker.
        /// </summary>
        protected XPHashtable settings;
        /// <summary>
        /// Number of keys with a non-null current value; removal markers are not counted.
        /// </summary>
        protected int currentElementCount;
        
        #region Snapshot Method Constants

        /// <summary>
        /// Tristate flags for BuildArray: TRUE and FALSE are tested through readBool. NULL means
        /// the condition is not checked or, when passed as currentElement, that keys are returned
        /// instead of values.
        /// </summary>
        private static int TRISTATE_TRUE = 0;
        private static int TRISTATE_FALSE = 1;
        private static int TRISTATE_NULL = 2;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public XPSnapshotMap() {
            settings = new XPHashtable();
            currentElementCount = 0;
        }

        /// <summary>
        /// Mark
        /// </summary>
        public virtual void Mark() {
            IXPEnumerator keyStore = settings.GetKeys();
            while (keyStore.MoveNext()) {
                object key = keyStore.GetCurrent();
                XPMarkableValueHolder valueHolder = (XPMarkableValueHolder)settings.GetElement(key);
                // A removal marker is dropped entirely. The count already excludes it, so the
                // count is not touched here.
                if (valueHolder.GetCurrentValue() == null) {
                    settings.RemoveElement(key);
                }
                else {
                    valueHolder.Reset();
                }
            }
        }

        /// <summary>
        /// Get size
        /// </summary>
        /// <returns></returns>
        public virtual int GetSize() {
            // Returns the tracked count, not the number of holders. For example, after put a, put
            // b, remove a it returns 1 even though two holders exist until Mark.
            return currentElementCount;
        }

        /// <summary>
        /// Insert element
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public virtual object PutElement(object key, object value) {
            object oldValue = null;

            // Null is rejected because a null current value is the removal marker; storing it
            // would make a put look like a remove.
            if (value == null) {
                throw new XPNullPointerException("Cannot add a null setting to an XPSnapshotsMap");
            }

            XPMarkableValueHolder currentValueHolder = (XPMarkableValueHolder)settings.GetElement(key);

            // For a new key, a holder is created with the value and counted, and null is returned
            // since there was no earlier value.
            if (currentValueHolder == null) {
                settings.PutElement(key, new XPMarkableValueHolder(value));
                currentElementCount++;
                return null;
            }

            // Putting onto a removal marker revives the key, so it is counted again. For example,
            // put a, remove a, put a leaves the count at 1.
            if (currentValueHolder.GetCurrentValue() == null) {
                currentElementCount++;
            }

            oldValue = currentValueHolder.UpdateValue(value);

            return oldValue;
        }

        /// <summary>
        /// Clear
        /// </summary>
        public virtual void Clear() {
            // Drops all holders, including removal markers, so earlier removals and changes are no
            // longer reported.
            settings.Clear();
            currentElementCount = 0;
        }

        /// <summary>
        /// Gets element
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public virtual object GetElement(object key) {
            XPMarkableValueHolder value = (XPMarkableValueHolder)settings.GetElement(key);

            // Removed keys read as null, exactly like keys that were never put.
            if (value == null || value.GetCurrentValue() == null) {
                return null;
            }

            return value.GetCurrentValue();
        }

        /// <summary>
        /// Removes element
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public virtual object RemoveElement(object key) {
            // For an unknown key there is nothing to remove: it returns null and the count is
            // unchanged.
            XPMarkableValueHolder holder = (XPMarkableValueHolder)settings.GetElement(key);
            if (holder == null) {
                return null;
            }

            // The count is lowered only for a live holder, so removing the same key twice lowers
            // it once.
            if (holder.GetCurrentValue() != null) {
                currentElementCount--;
            }

            // The holder is kept with a null current value, so the removal shows up in the changed
            // and removed queries until Mark or Clear.
            object oldValue = holder.UpdateValue(null);

            return oldValue;
        }

        /// <summary>
        /// Checks if element is in collection
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public virtual bool ContainsKey(object key) {
            XPMarkableValueHolder valueHolder = (XPMarkableValueHolder)settings.GetElement(key);

            if (valueHolder == null) {
                return false;
            }

            // A removal marker counts as absent.
            return !(valueHolder.GetCurrentValue() == null);
        }

        /// <summary>
        /// Checks if element has changed
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public virtual bool ElementChanged(object key) {
            // Only keys that were never seen throw XPNoSuchObjectException; a removed key still
            // has a holder and reports its change state.
            XPMarkableValueHolder valueHolder = (XPMarkableValueHolder)settings.GetElement(key);
            if (valueHolder == null) {
                throw new XPNoSuchObjectException();
            }
            return !valueHolder.isClean();
        }

        /// <summary>
        /// Each public enumerator and copy method below wraps one Internal list builder. The copy
        /// methods fill the caller's array through XPArrayList.ToArray.
        /// </summary>
        public virtual IXPEnumerator GetChangedElementNames() {
            return GetChangedElementNamesInternal().GetEnumerator();
        }

        public virtual IXPEnumerator GetChangedElements() {
            return GetChangedElementsInternal().GetEnumerator();
        }

        public virtual IXPEnumerator GetPutElements() {
            return GetPutElementsInternal().GetEnumerator();
        }

        public virtual IXPEnumerator GetPutElementNames() {
            return GetPutElementNamesInternal().GetEnumerator();
        }

        public virtual IXPEnumerator GetRemovedElementNames() {
            return GetRemovedElementNamesInternal().GetEnumerator();
        }

        public virtual IXPEnumerator GetElements() {
            return GetElementsInternal().GetEnumerator();
        }

        public virtual IXPEnumerator GetElementNames() {
            return GetElementNamesInternal().GetEnumerator();
        }

        public virtual IXPEnumerator GetRemovedElements() {
            return GetRemovedElementsInternal().GetEnumerator();
        }

        public virtual void CopyElementsTo(object[] arr) {
            GetElementsInternal().ToArray(arr);
        }

        public virtual void CopyPutElementsTo(object[] arr) {
            GetPutElementsInternal().ToArray(arr);
        }

        public virtual void CopyChangedElementsTo(object[] arr) {
            GetChangedElementsInternal().ToArray(arr);
        }         
        
        /// <summary>
        /// Returns original values of holders that are not clean, have a null current value and a
        /// non-null original value.
        /// </summary>
        protected virtual XPArrayList GetRemovedElementsInternal() {
            return BuildArray(TRISTATE_FALSE,
                              TRISTATE_FALSE,
                              TRISTATE_TRUE,
                              TRISTATE_FALSE);
        }
        
        /// <summary>
        /// Returns the current values of all live holders, clean or not.
        /// </summary>
        protected virtual XPArrayList GetElementsInternal() {
            return BuildArray(TRISTATE_TRUE,
                              TRISTATE_NULL,
                              TRISTATE_FALSE,
                              TRISTATE_NULL);
        }

        /// <summary>
        /// Returns the keys of all live holders; GetElementNames and
        /// XPSettingsStore.getSettingNames enumerate this list.
        /// </summary>
        protected virtual XPArrayList GetElementNamesInternal() {
            return BuildArray(TRISTATE_NULL,
                              TRISTATE_NULL,
                              TRISTATE_FALSE,
                              TRISTATE_NULL); 
        }
        
        /// <summary>
        /// Returns the current values of holders that are not clean; a changed holder that has been
        /// removed contributes a null.
        /// </summary>
        protected virtual XPArrayList GetChangedElementsInternal() {
            return BuildArray(TRISTATE_TRUE,
                              TRISTATE_FALSE,
                              TRISTATE_NULL,
                              TRISTATE_NULL);
        } 
        
        /// <summary>
        /// Returns the keys of every holder that is not clean, live or removed;
        /// XPSettingsMap.GetChangedSettingsAsNVPairs builds on this.
        /// </summary>
        protected virtual XPArrayList GetChangedElementNamesInternal() {
            return BuildArray(TRISTATE_NULL,
                              TRISTATE_FALSE,
                              TRISTATE_NULL,
                              TRISTATE_NULL);
        }
                
        /// <summary>
        /// Returns the current values of holders that are not clean and still live.
        /// </summary>
        protected virtual XPArrayList GetPutElementsInternal() {
            return BuildArray(TRISTATE_TRUE,
                              TRISTATE_FALSE,
                              TRISTATE_FALSE,
                              TRISTATE_NULL);
        }

        /// <summary>
        /// Same filter as GetPutElementsInternal, but returns keys instead of values.
        /// </summary>
        protected virtual XPArrayList GetPutElementNamesInternal() {
            return BuildArray(TRISTATE_NULL,
                              TRISTATE_FALSE,
                              TRISTATE_FALSE,
                              TRISTATE_NULL);
        }
        
        /// <summary>
        /// Returns the keys of holders that are not clean and have a null current value, with no
        /// condition on the original value, unlike GetRemovedElementsInternal.
        /// </summary>
        protected virtual XPArrayList GetRemovedElementNamesInternal() {
            return BuildArray(TRISTATE_NULL,
                              TRISTATE_FALSE,
                              TRISTATE_TRUE,
                              TRISTATE_NULL);
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="currentElement"></param>
        /// <param name="isClean"></param>
        /// <param name="currentIsNull"></param>
        /// <param name="origIsNull"></param>
        /// <returns></returns>
        protected virtual XPArrayList BuildArray(int currentElement,
                                                 int isClean,
                                                 int currentIsNull,
                                                 int origIsNull) {
            // Walks every holder in the hashtable's key order and keeps it only if isValid passes.
            // currentElement then picks what is added: TRUE adds the current value, FALSE the
            // original value, NULL the key. For example, GetPutElementNamesInternal passes NULL,
            // FALSE, FALSE, NULL, so a key is added when its holder is not clean and its current
            // value is non-null.
            XPArrayList  newArray = new XPArrayList();

            IXPEnumerator keyStore = settings.GetKeys();
            while (keyStore.MoveNext()) {
                object key = keyStore.GetCurrent();
                XPMarkableValueHolder valueHolder = (XPMarkableValueHolder)settings.GetElement(key);

                if (isValid(valueHolder, isClean, currentIsNull, origIsNull)) {
                    if (currentElement != TRISTATE_NULL) {
                        newArray.Add(readBool(currentElement) ? valueHolder.GetCurrentValue() : valueHolder.GetOriginalValue());
                    }
                    else {
                        newArray.Add(key);
                    }
                }
            }

            return newArray;
        }

        internal static 
        bool isValid(XPMarkableValueHolder holder, int isClean, int currentIsNull, int origIsNull) {
            // Each flag that is not NULL is a condition the holder must match, and all three must
            // hold. A NULL flag skips its test, so readBool is never called with it here.
            if (isClean != TRISTATE_NULL) {
                if (readBool(isClean) != holder.isClean()) {
                    return false;
                }
            }
            
            if (currentIsNull != TRISTATE_NULL) {
                if (readBool(currentIsNull) != (holder.GetCurrentValue() == null)) {
                    return false;
                }
            }
            
            if (origIsNull != TRISTATE_NULL) {
                if (readBool(origIsNull) != (holder.GetOriginalValue() == null)) {
                    return false;
                }
            }
            
            return true;
        }
        
        internal static
        bool readBool(int state) {
            // Maps 0 to true and 1 to false. Any other value, including TRISTATE_NULL, throws
            // XPException, which is why callers test for NULL first.
            if (state == TRISTATE_TRUE) {
                return true;
            } else if (state == TRISTATE_FALSE) {
                return false;
            } else {
                throw new XPException("Invalid tristate: " + state);
            }
        }
    }
}
