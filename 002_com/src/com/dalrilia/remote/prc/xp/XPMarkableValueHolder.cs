/*
 * Tracks a value together with a baseline and a changed flag. A new holder counts as changed and
 * has no original value. UpdateValue marks it changed, and Reset makes the current value the new
 * baseline.
 */
using System;
namespace com.dalrilia.remote.prc.xp
{
	
	class XPMarkableValueHolder
	{
		
		internal XPMarkableValueHolder(System.Object currentValue)
		{
			origValue = null;
			this.currentValue = currentValue;
			// Because updated starts as true, isClean stays false until Reset is first called.
			updated = true;
		}
		
		virtual internal bool isClean()
		{
			return !updated;
		}
		
		/// <summary>
		/// Returns the value that was replaced, not the baseline kept by Reset.
		/// </summary>
		virtual internal System.Object UpdateValue(System.Object newValue)
		{
			updated = true;
			System.Object origValue = currentValue;
			currentValue = newValue;
			return origValue;
		}
		
		virtual internal void  Reset()
		{
			updated = false;
			origValue = currentValue;
		}
		
		virtual internal System.Object GetCurrentValue()
		{
			return currentValue;
		}
		
		virtual internal System.Object GetOriginalValue()
		{
			return origValue;
		}
		
		public  override bool Equals(System.Object o)
		{
			if (this == o)
				return true;
			if (!(o is XPMarkableValueHolder))
				return false;
			
			XPMarkableValueHolder that = (XPMarkableValueHolder) o;
			
			// Two holders are equal when their current values are equal; the baseline and the flag
			// are ignored.
			if (currentValue != null?!currentValue.Equals(that.currentValue):that.currentValue != null)
				return false;
			
			return true;
		}
		
		public override int GetHashCode()
		{
			// Uses only the current value, which keeps it consistent with Equals.
			return currentValue != null?currentValue.GetHashCode():0;
		}
		private bool updated;
		private System.Object origValue;
		private System.Object currentValue;
	}
}
