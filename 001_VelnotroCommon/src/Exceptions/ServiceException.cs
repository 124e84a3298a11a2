/*
 * Wraps an exception raised in a service method, keeping the service and method names beside a
 * generated message. Apart from deserialization, callers build it through GetInstance, because the
 * main constructor is private. GetObjectData stores both names under serviceName and
 * serviceMethod, and the serialization constructor reads them back under the same keys.
 */
using System;
using System.Runtime.Serialization;


namespace Velnotro.Common.Exceptions
{
	[Serializable()]
	public class ServiceException : VelnotroException, ISerializable
	{	
		private string serviceName;
		private string serviceMethod;

		public static ServiceException GetInstance( string serviceName, string serviceMethod, Exception exception)
		{
			// For example, service Orders and method Save give: An error has occurred in the
			// Orders.Save method.
			string message = string.Format("An error has occurred in the {0}.{1} method.", serviceName, serviceMethod);
			return new ServiceException(serviceName, serviceMethod, message, exception);	
		}

		private ServiceException(string serviceName, string serviceMethod, string message, Exception innerException) : base(typeof(ServiceException), message, innerException)
		{
			this.serviceName = serviceName;
			this.serviceMethod = serviceMethod;
		}

		public ServiceException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialize the service name and services method
			this.serviceName = info.GetString("serviceName");
			this.serviceMethod = info.GetString("serviceMethod");
		}

		public string ServiceName 
		{
			get { return this.serviceName; }
		}

		public string ServiceMethod
		{
			get { return this.serviceMethod; }
		}
		#region ISerializable Members

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("serviceName", this.serviceName);
			info.AddValue("serviceMethod", this.serviceMethod);
			base.GetObjectData(info, context);
		}
		#endregion
	}
}
