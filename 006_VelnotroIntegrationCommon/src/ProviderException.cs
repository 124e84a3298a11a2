/*
 * Signals provider failures; it passes its own type, the message and, optionally, an inner
 * exception to VelnotroException.
 */
using System;
using Velnotro.Common.Exceptions;

namespace Velnotro.Integration.Common
{
	public class ProviderException : VelnotroException
	{
		public ProviderException(string message)
			: base(typeof(ProviderException), message)
		{
		}

		public ProviderException(string message, Exception exception)
			: base(typeof (ProviderException), message, exception)
		{
		}
	}
}
