/*
 * Reports a GPIB operation that exceeded its timeout. The timeout and reason live in the
 * TimeoutException base. This class adds interface name and address, serializes them after the
 * base data, and builds the localized message from name, address and timeout, leaving the reason
 * out of the arguments.
 */
using System;
using System.Runtime.Serialization;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
	[Serializable]
	public class GpibTimeoutException : TimeoutException
	{
		private string interfaceName;
		private int deviceAddress;

		public GpibTimeoutException(string interfaceName,
		                      int deviceAddress,
		                      int timeout,
		                      string reason)
			: this(interfaceName, deviceAddress, timeout, reason, null)
		{
		}

		public GpibTimeoutException(string interfaceName,
		                            int deviceAddress,
		                            int timeout,
		                            string reason,
		                            SystemException inner)
			: base(timeout, reason, inner)
		{
			// A null interface name is stored as empty, so the property and the message argument
			// never see null.
			this.interfaceName = interfaceName == null ? string.Empty : interfaceName;
			this.deviceAddress = deviceAddress;
		}

		public GpibTimeoutException(SerializationInfo info,
		                            StreamingContext context)
			: base(info, context)
		{
			interfaceName = info.GetString(Qualify("interfaceName"));
			deviceAddress = info.GetInt32(Qualify("deviceAddress"));
		}

		public string InterfaceName
		{
			get { return interfaceName; }
		}

		public int DeviceAddress
		{
			get { return deviceAddress; }
		}

		public override void GetObjectData(SerializationInfo info,
		                                   StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(Qualify("interfaceName"), interfaceName);
			info.AddValue(Qualify("deviceAddress"), deviceAddress);
		}

		protected override NlsMessage CreateNlsMessage(string key)
		{
			// The argument order is name, address, timeout; the timeout field comes from the
			// protected base member.
			return new NlsMessage(key, interfaceName, deviceAddress, timeout);
		}
	}
}
