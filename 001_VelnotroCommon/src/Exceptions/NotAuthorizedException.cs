/*
 * Raised when the current user lacks permission. It passes a message, and optionally an inner
 * exception, on to VelnotroException.
 */
using System;
using Velnotro.Common;

namespace Velnotro.Common.Exceptions
{
	public class NotAuthorizedException : VelnotroException
	{
		public NotAuthorizedException(string message):base(message)
		{
		}
		public NotAuthorizedException(string message, Exception innerException) : base (message, innerException)
		{
		}
	}
} 
