/*
 * Provides instrumentation for collaboration stub adapters. It builds on the shared PRC stub
 * adapter instrumentation, passing a fixed API label and the caller's logging package name.
 * Rendering of logged values is routed to CollabApiInstanceRenderer.
 */
using System;
using com.dalrilia.remote.prc.collaboration.transport.client;
using com.dalrilia.remote.prc.instrumentation;
using AbstractXPRatStubAdapterInstrumentation = com.dalrilia.remote.prc.instrumentation.AbstractPrcRatStubAdapterInstrumentation;
using IXPStubAdapterInstrumentation = com.dalrilia.remote.rat.instrumentation.IXPStubAdapterInstrumentation;

namespace com.dalrilia.remote.prc.collaboration.transport.client.instrumentation
{
	public class XPCollabStubAdapterInstrumentation : AbstractXPRatStubAdapterInstrumentation, IXPStubAdapterInstrumentation
	{
		public XPCollabStubAdapterInstrumentation(System.String packageNameForLogging):base("EDK Collaboration API", packageNameForLogging)
		{
		}
		
		/// <summary>
		/// Creates a new instance on every call; nothing is cached or shared between callers.
		/// </summary>
		public static IXPStubAdapterInstrumentation getInstance(System.String packageName)
		{
			return new XPCollabStubAdapterInstrumentation(packageName);
		}

		/// <summary>
		/// Sends every rendered value through CollabApiInstanceRenderer, so null values appear as
		/// "null" instead of failing.
		/// </summary>
		override protected System.String render(System.Object value)
		{
			return CollabApiInstanceRenderer.render(value);
		}
	}
}
