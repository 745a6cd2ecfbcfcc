/*
 * Plugs the content renderer into the shared stub adapter instrumentation base, under the label
 * EDK Content API.
 */
using com.dalrilia.remote.prc.instrumentation;
using com.dalrilia.remote.rat.instrumentation;

namespace com.dalrilia.remote.prc.content.transport.client.instrumentation
{
	/// <summary>
	/// Instrumentation for the Portal EDK Content API stub adapter.
	/// </summary>
	public class XPContentStubAdapterInstrumentation :
		AbstractPrcRatStubAdapterInstrumentation, IXPStubAdapterInstrumentation
	{
		public XPContentStubAdapterInstrumentation(string packageNameForLogging) :
			base("EDK Content API", packageNameForLogging)
		{
		}

		/// <summary>
		/// Creates a new instance on every call; nothing is cached.
		/// </summary>
		public static IXPStubAdapterInstrumentation getInstance(string packageName)
		{
			return new XPContentStubAdapterInstrumentation(packageName);
		}

		/// <summary>
		/// Override hook for formatting values, delegating to the content renderer so content
		/// objects show as one-line labels.
		/// </summary>
		protected override string render(object value)
		{
			return ContentApiInstanceRenderer.render(value);
		}
	}
}
