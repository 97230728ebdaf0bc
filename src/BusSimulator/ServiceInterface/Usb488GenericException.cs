/*
 * General USB488 failure identified by an alias, with a reason and an optional inner
 * SystemException. The alias is added to GenericException's serialized data and comes before the
 * reason in the localized message arguments.
 */
using System;
using System.Runtime.Serialization;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
	[Serializable]
	public class Usb488GenericException : GenericException
	{
		private string alias;

		public Usb488GenericException(string alias,
		                              string reason)
			: this(alias, reason, null) {}

		public Usb488GenericException(string alias,
		                              string reason,
		                              SystemException inner)
			: base(reason, inner)
		{
			// A null alias becomes empty; the parameter-empty subclass reads it back through
			// Alias.
			this.alias = alias == null ? string.Empty : alias;
		}

		public Usb488GenericException(SerializationInfo info,
		                              StreamingContext context)
			: base(info, context)
		{
			alias = info.GetString(Qualify("alias"));
		}

		public string Alias
		{
			get { return alias; }
		}

		public override void GetObjectData(SerializationInfo info,
		                                   StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(Qualify("alias"), alias);
		}

		protected override NlsMessage CreateNlsMessage(string key)
		{
			return new NlsMessage(key, alias, reason);
		}
	}
}
