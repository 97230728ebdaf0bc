/*
 * Abstract base for the timeout exceptions: adds an integer timeout to GenericException's reason
 * and serializes it after the base data.
 */
using System;
using System.Runtime.Serialization;

namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
	[Serializable]
	public abstract class TimeoutException : GenericException
	{
		/// <summary>
		/// This is protected so subclasses can pass it straight into their localized message
		/// arguments; the value is stored exactly as given, unchecked.
		/// </summary>
		protected int timeout;

		public TimeoutException(int timeout, string reason)
			: this(timeout, reason, null) {}
		public TimeoutException(int timeout, string reason, SystemException inner)
			: base(reason, inner)
		{
			this.timeout = timeout;
		}

		public TimeoutException(SerializationInfo info,
		                        StreamingContext context)
			: base(info, context)
		{
			timeout  = info.GetInt32(Qualify("timeout"));
		}

		public int Timeout
		{
			get { return timeout; }
		}

		public override void GetObjectData(SerializationInfo info,
		                                   StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(Qualify("timeout"), timeout);
		}
	}
}
