/*
 * Root of the bus exceptions: keeps a reason string that is never null after normal construction,
 * and carries it through runtime serialization alongside NlsException's own data.
 */
using System;
using System.Runtime.Serialization;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
	[Serializable]
	public abstract class GenericException : NlsException
	{
		protected string reason;

		protected GenericException(string reason) : this(reason, null) {}
		protected GenericException(string reason, SystemException inner) : base(inner)
		{
			// A null reason is stored as empty, so Reason and the subclasses' message arguments
			// never see null.
			this.reason = reason == null ? string.Empty : reason;
		}

		protected GenericException(SerializationInfo info,
		                           StreamingContext context)
			: base(info, context)
		{
			// Must read the same qualified key that GetObjectData writes; SerializationInfo throws
			// when a name is missing.
			reason = info.GetString(Qualify("reason"));
		}

		public string Reason
		{
			get { return reason; }
		}

		public override void GetObjectData(SerializationInfo info,
		                                   StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(Qualify("reason"), reason);
		}
	}
}
