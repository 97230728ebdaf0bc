/*
 * Signals a GPIB device address that is already taken on an interface. The reason text is a fixed
 * English phrase, and the localized text is built from the interface name and the address.
 */
using System;
using System.Runtime.Serialization;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
	[Serializable]
	public class DuplicateGpibAddressException : GpibGenericException
	{
		public DuplicateGpibAddressException(string interfaceName,
		                                     int deviceAddress)
			: base(interfaceName, deviceAddress, "Duplicate device address.")
		{
		}
		public DuplicateGpibAddressException(SerializationInfo info,
		                                     StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Unlike the GPIB base class, this leaves the reason out of the message arguments and
		/// passes only name and address.
		/// </summary>
		protected override NlsMessage CreateNlsMessage(string key)
		{
			return new NlsMessage(key, InterfaceName, DeviceAddress);
		}
	}
}
