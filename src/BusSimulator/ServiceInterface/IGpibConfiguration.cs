namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
	/// <summary>
	/// AddGpibDevice takes the interface explicitly instead of using GpibInterface, and each device
	/// reports its own through IGpibDevice.GpibInterface.
	/// </summary>
	public interface IGpibConfiguration
	{
		/// <summary>
		/// Gets a proxy to the GPIB interface.
		/// </summary>
		IGpibInterface       GpibInterface {
			get;
		}

		///<summary>
		///  Gets the collection of GPIB devices.
		///</summary>
		IGpibDeviceCollection GpibDevices  {
			get;
		}

		///<summary>
		///  Add a new GPIB device to the GPIB device collection.
		///</summary>
		///<param name="gpibInterface">The GPIB interface of the new device.</param>
		///<param name="address">The GPIB address of the new device.</param>
		void AddGpibDevice(IGpibInterface gpibInterface, int address);

		///<summary>
		///  Remove a GPIB device from the GPIB device collection.
		///</summary>
		///<param name="device">The GPIB device which should be removed</param>
		void RemoveGpibDevice(IGpibDevice device);
	}
}
