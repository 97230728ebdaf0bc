namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
	/// <summary>
	/// The interface is typed IGpibInterface, like the LAN one, and devices are described by a
	/// parameter string.
	/// </summary>
	public interface IUsb488Configuration
	{
		/// <summary>
		/// A single device exposed directly, apart from the indexed Usb488Devices collection.
		/// </summary>
		IUsb488Device        AgilentB1500       {
			get;
		}
		///<summary>
		/// Gets a proxy to the Usb488 interface.
		///</summary>
		IGpibInterface       Usb488Interface {
			get;
		}

		///<summary>
		/// Gets a proxy to the collection of Usb488 devices.
		///</summary>
		IUsb488DeviceCollection Usb488Devices {
			get;
		}

		///<summary>
		///  Add a new Usb488 device to the Usb488 device collection.
		///</summary>
		///<param name="usb488If">The Usb488 interface of the new device.</param>
		///<param name="usb488IfParam">The string which describes
		/// the usb488 connection.</param>
		void AddUsb488Device(IGpibInterface usb488If, string usb488IfParam);

		///<summary>
		///  Remove a Usb488 device from the Usb488 device collection.
		///</summary>
		///<param name="device">The Usb488 device which should be removed</param>
		void RemoveUsb488Device(IUsb488Device device);
	}
}
