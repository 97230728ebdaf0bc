/*
 * Abstract exception base that rebuilds Message on every read from an NlsMessage the subclass
 * makes, keyed by the runtime type name.
 */
using System;
using System.Runtime.Serialization;

namespace Agilent.B1500.Nls
{
	[Serializable]
	public abstract class NlsException : Exception
	{
		protected NlsException(SystemException inner) : base(null, inner) {}

		protected NlsException(SerializationInfo info,
		                       StreamingContext context)
			: base(info, context)
		{
		}

		public override string Message
		{
			get { return CreateNlsMessage(GetType().Name).ToString(); }
		}

		/// <summary>
		/// For example, Qualify("X") returns "Agilent.B1500.Nls.X".
		/// </summary>
		protected static string Qualify(string name)
		{
			return "Agilent.B1500.Nls." + name;
		}

		protected abstract NlsMessage CreateNlsMessage(string key);
	}
}
