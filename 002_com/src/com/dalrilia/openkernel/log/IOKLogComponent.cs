/*
 * Names a log component; the file loggers write this name in brackets on each line.
 */
using System;

namespace com.dalrilia.openkernel.log
{
	public interface IOKLogComponent
	{
		String GetName();
	}
}
