/*
 * A GPIB device: its interface, its address, and an availability test.
 */
namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
	public interface IGpibDevice
	{
		IGpibInterface GpibInterface {
			get;
		}
		int GpibAddress {
			get;
		}
		bool TestAvailability();
	}
}
