/*
 * Abstract base for the device-not-found exceptions; it only passes a reason, or the serialization
 * data, up to GenericException.
 */
using System;
using System.Runtime.Serialization;

namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
	[Serializable]
	public abstract class DeviceNotFoundException : GenericException
	{
		protected DeviceNotFoundException(string reason) : base(reason) {}

		protected DeviceNotFoundException(SerializationInfo info,
		                                  StreamingContext context)
			: base(info, context)
		{
		}
	}
}
