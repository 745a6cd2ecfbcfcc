/*
 * Logs the life of a remote stub call. onBeforeRemoteMethodCall writes a function-begin entry
 * listing the arguments and starts a performance timer. onAfterRemoteMethodCall stops the timer
 * and writes the return value. The three exception hooks log failures at warning or error level.
 * The start time is kept in the shared perfStart field, so each before call must be followed by
 * its matching after call on the same instance. Subclasses decide how single values are shown by
 * implementing render.
 */
using System;
using com.dalrilia.openkernel.log;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.rat;
using com.dalrilia.remote.rat.instrumentation;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.prc.instrumentation
{
    public abstract class AbstractPrcRatStubAdapterInstrumentation
        : IXPStubAdapterInstrumentation
    {

        /// <summary>
        /// Leaves _logger unset, and every hook calls it, so a subclass using this constructor must
        /// assign _logger before any hook runs.
        /// </summary>
        public AbstractPrcRatStubAdapterInstrumentation()
        {

        }

        public AbstractPrcRatStubAdapterInstrumentation(string apiLocationName, string packageNameForLogging)
            : base()
        {
            // The logger is named by the last dotted segment of the package name, so "a.b.Stubs"
            // gives "Stubs".
            _logger = OpenLogHelper.GetLogger(apiLocationName,
                                              shortNameFor(packageNameForLogging));
        }

        /// <summary>
        /// Writes null as the text null and passes non-array values to render. Object arrays are
        /// expanded recursively as a count followed by the elements, so a two-element array becomes
        /// "(2) {x, y}". A string array matches here through array covariance, but an int array is
        /// not an object array and goes to render whole.
        /// </summary>
        private void renderValueOn(Object value, XPStringBuilder buf)
        {
            if (value == null)
                buf.Append("null");
            else if (value is Object[])
            {
                Object[] arr = (Object[])value;
                buf.Append("(");
                buf.Append(arr.Length);
                buf.Append(") {");
                for (int i = 0; i < arr.Length; i++)
                {
                    renderValueOn(arr[i], buf);
                    if (i < arr.Length - 1)
                        buf.Append(", ");
                }
                buf.Append("}");
            }
            else
                buf.Append(render(value));
        }

        protected abstract String render(Object value);

        private String addRemoteKeyword(String methodName)
        {
            return "(remote) " + methodName;
        }

        const int WRAP_LINE_MARGIN = 60;
        const int MESSAGE_SIZE_CHARS_LIMIT = 500;
        protected long perfStart;
        protected IOKLogger _logger;

        /// <summary>
        /// Builds "(remote) name args a=1, b=2 ", with a trailing space after the last argument, or
        /// "(remote) name args none" when there are no names. Values are read at the same index as
        /// their names, so argValues must be at least as long as argNames.
        /// </summary>
        private String renderMethodAndArgs(String methodName, String[] argNames, Object[] argValues)
        {
            XPStringBuilder buf = new XPStringBuilder(addRemoteKeyword(methodName));
            buf.Append(" args ");
            if (argNames.Length > 0)
            {
                for (int i = 0; i < argNames.Length; i++)
                {
                    buf.Append(argNames[i]);
                    // A loginToken argument's value is never printed; only whether it is null,
                    // empty or present is logged.
                    if ("loginToken".Equals(argNames[i]))
                    {
                        buf.Append(' ');
                        if (argValues[i] == null)
                            buf.Append("null");
                        else if ("".Equals(argValues[i]))
                            buf.Append("empty");
                        else
                            buf.Append("present");
                    }
                    else
                    {
                        buf.Append('=');
                        renderValueOn(argValues[i], buf);
                    }
                    if (i < argNames.Length - 1)
                        buf.Append(',');
                    buf.Append(' ');
                }
            }
            else
                buf.Append("none");
            return buf.ToString();
        }

        private String shortNameFor(String longName)
        {
            int lastDotIndex = XPStringUtility.LastIndexOf(longName, '.');
            String shortName;
            // A dot at index 0 is not treated as a separator, so ".x" is returned unchanged, as is
            // a name with no dot.
            if (lastDotIndex > 0)
                shortName = XPStringUtility.Substring(longName, lastDotIndex + 1);
            else
                shortName = longName;
            return shortName;
        }

        public virtual void onRemoteMethodCallDeclaredException(String methodName, Exception declaredException)
        {
            _logger.Warn(declaredException, addRemoteKeyword(methodName));
        }

        public virtual void onRemoteMethodCallTransportException(String methodName, Exception transportException)
        {
            _logger.Error(transportException,
                          "{0}: Transport Exception",
                          addRemoteKeyword(methodName));
        }

        public virtual void onRemoteMethodCallUndeclaredException(String methodName, XPUndeclaredBackEndException undeclaredException)
        {
            _logger.Warn(undeclaredException,
                         "{0}: Undeclared Exception Type",
                         addRemoteKeyword(methodName));
        }

        /// <summary>
        /// The argument text is built only when function logging is enabled, but the timer starts
        /// every time so onAfterRemoteMethodCall always has a start value.
        /// </summary>
        public virtual void onBeforeRemoteMethodCall(String methodName, String[] argNames, Object[] argValues)
        {
            if (_logger.IsFunctionEnabled())
            {
                String argsLine = renderMethodAndArgs(methodName, argNames, argValues);
                _logger.FunctionBegin(argsLine);
            }
            perfStart = _logger.PerformanceBegin();
        }

        public virtual void onAfterRemoteMethodCall(String methodName, bool isVoid, Object returnValue)
        {
            String remoteMethodName = addRemoteKeyword(methodName);
            // The timer stops before the return value is rendered, so rendering cost is not
            // counted in the measured time.
            _logger.PerformanceEnd(remoteMethodName,
                                   perfStart);
            if (_logger.IsFunctionEnabled())
            {
                XPStringBuilder buf = new XPStringBuilder(remoteMethodName);
                buf.Append(" returns ");
                try
                {
                    // For a void method the word void is rendered in place of the return value.
                    renderValueOn(isVoid ? "void" : returnValue, buf);
                }
                catch (Exception e)
                {
                    // If rendering throws, the function end is still logged with the error text,
                    // so the matching begin entry is closed.
                    _logger.FunctionEnd(remoteMethodName
                                             + " logging problem: "
                                             + XPException.ExceptionToString(e));
                    return;
                }
                if (buf.GetLength() > MESSAGE_SIZE_CHARS_LIMIT)
                {
                    // The text is cut to 488 characters so that appending the 12-character marker
                    // gives exactly 500; a 730-character message becomes 488 + 12.
                    buf.SetLength(MESSAGE_SIZE_CHARS_LIMIT - 12);
                    buf.Append(" (truncated)");
                }
                _logger.FunctionEnd(buf.ToString());
            }
            else
                _logger.FunctionEnd(remoteMethodName);
        }
    }
}
