/*
 * Groups the USB488, GPIB and LAN/TCPIP configurations behind one read-only interface.
 */
namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
	public interface IBusConfiguration
	{
		IUsb488Configuration Usb488 {
			get;
		}
		IGpibConfiguration   Gpib   {
			get;
		}
		ILanConfiguration    LanTcpip {
			get;
		}
	}
}
