namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
	/// <summary>
	/// The LAN interface is typed IGpibInterface, so only its SymbolicName is available. Devices
	/// are described by a parameter string, not an address.
	/// </summary>
	public interface ILanConfiguration
	{
		///<summary>
		/// Gets a proxy to the Lan interface.
		///</summary>
		IGpibInterface LanInterface {
			get;
		}

		///<summary>
		/// Gets a proxy to the collection of Lan devices.
		///</summary>
		ILanDeviceCollection LanDevices {
			get;
		}

		///<summary>
		/// Add a new Lan device to the Lan device collection.
		///</summary>
		///<param name="lanIf">The Lan interface of the new device.</param>
		///<param name="lanIfParam">The string which describes
		/// the Lan connection.</param>
		void AddLanDevice(IGpibInterface lanIf,
		                  string         lanIfParam);

		///<summary>
		///  Remove a Lan device from the Lan device collection.
		///</summary>
		///<param name="device">The Lan device which should be removed</param>
		void RemoveLanDevice(ILanDevice device);
	}
}
