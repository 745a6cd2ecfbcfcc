/*
 * A plain application exception that carries an optional message and adds no other state.
 */
using System;

namespace Dalrilia.Remote.Portlet
{
	public class NotInCommunityException : System.ApplicationException 
	{
		public NotInCommunityException()
		{
		}

		public NotInCommunityException(String msg)
			:base(msg) 
		{ 
		} 


	}
}
