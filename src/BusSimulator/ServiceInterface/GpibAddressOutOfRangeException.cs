/*
 * Reports a GPIB device address outside the accepted range for an interface. The reason is fixed
 * text, and only the interface name and address feed the localized message.
 */
using System;
using System.Runtime.Serialization;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
	[Serializable]
	public class GpibAddressOutOfRangeException : GpibGenericException
	{
		public GpibAddressOutOfRangeException(string interfaceName,
		                                      int deviceAddress)
			: base(interfaceName, deviceAddress,
			       "Device address is out of range.")
		{
		}
		public GpibAddressOutOfRangeException(SerializationInfo info,
		                                      StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// The reason is not among the message arguments here; only name and address are passed.
		/// </summary>
		protected override NlsMessage CreateNlsMessage(string key)
		{
			return new NlsMessage(key, InterfaceName, DeviceAddress);
		}
	}
}
