/*
 * The .NET counterpart thrown when the XP layer raises XPNotInRequestException, and it keeps that
 * message text.
 */
using System;

namespace Dalrilia.Remote.Portlet
{
	public class NotInRequestException : System.ApplicationException 
	{
		public NotInRequestException()
		{
		}

		public NotInRequestException(String msg)
			:base(msg) 
		{ 
		} 


	}
}
