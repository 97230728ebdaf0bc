/*
 * A USB488 device: its interface, parameter string, SICL address and an availability test.
 */
namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
	public interface IUsb488Device
	{
		IGpibInterface Usb488Interface {
			get;
		}
		string Usb488IfParameter {
			get;
		}
		string SiclAddress {
			get;
		}
		bool TestAvailability();
	}
}
