/*
 * Turns any value into text for logging: null becomes the string "null", and anything else its own
 * ToString(), so an XPProject prints as its bracketed field list.
 */
using System;
using com.dalrilia.remote.prc.instrumentation;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration.transport.client;

namespace com.dalrilia.remote.prc.collaboration.transport.client.instrumentation
{
    public class CollabApiInstanceRenderer
    {
		public static String render(Object it)
		{
			if (it == null)
				return "null";
			return it.ToString();
		}
    }
}
