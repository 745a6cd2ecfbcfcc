/*
 * The .NET counterpart thrown when the XP layer reports XPNotGatewayedException, and it keeps that
 * message.
 */
using System;

namespace Dalrilia.Remote.Portlet
{
	public class NotGatewayedException : System.ApplicationException 
	{
		public NotGatewayedException()
		{
		}

		public NotGatewayedException(String msg)
			:base(msg) 
		{ 
		} 


	}
}
