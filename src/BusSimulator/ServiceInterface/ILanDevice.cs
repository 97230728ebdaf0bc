/*
 * A LAN device: its interface, its parameter string, and an availability test.
 */
namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
	public interface ILanDevice
	{
		IGpibInterface LanInterface {
			get;
	  }
		string    LanIfParameter {
			get;
	  }
		bool      TestAvailability();
	}
}
