/*
 * Signals an empty USB488 interface parameter, with a fixed reason and an alias built from the
 * interface name and the parameter.
 */
using System;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
	[Serializable]
	public class Usb488InterfaceParameterEmptyException : Usb488GenericException
	{
		/// <summary>
		/// The alias joins the two parts with "::", so "usb0" and "" give "usb0::"; a null part
		/// concatenates as empty.
		/// </summary>
		public Usb488InterfaceParameterEmptyException(string interfaceName, string ifParameter)
			: base(interfaceName + "::" + ifParameter, "Interface parameter is empty.")
		{
		}

		public Usb488InterfaceParameterEmptyException(System.Runtime.Serialization.SerializationInfo info,
		                                              System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		protected override NlsMessage CreateNlsMessage(string key)
		{
			// Only the composed alias feeds the message; the reason is left out.
			return new NlsMessage(key, Alias);
		}
	}
}
