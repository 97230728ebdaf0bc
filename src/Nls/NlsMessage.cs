/*
 * Holds a resource key and format arguments; the text is looked up in the assembly's Messages
 * resources and formatted only when ToString is called.
 */
using System.Globalization;
using System.Resources;

namespace Agilent.B1500.Nls
{
	public class NlsMessage
	{
		private static readonly ResourceManager catalogue =
			new ResourceManager("Agilent.B1500.Nls.Messages", typeof(NlsMessage).Assembly);

		private string key;
		private object[] arguments;

		public NlsMessage(string key, params object[] arguments)
		{
			this.key = key;
			this.arguments = arguments;
		}

		public override string ToString()
		{
			// The resource lookup follows the current UI culture, while number formatting follows
			// the current culture.
			return string.Format(CultureInfo.CurrentCulture, catalogue.GetString(key), arguments);
		}
	}
}
