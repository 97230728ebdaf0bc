/*
 * Throws four sample bus errors one at a time and prints each under the first matching family. It
 * then writes the GPIB timeout through a DataContractSerializer and prints the message of the copy
 * read back.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface.Example
{
	public static class Program
	{
		public static void Main()
		{
			// Errors as the bus service raises them.
			GenericException[] errors = {
				new GpibTimeoutException("gpib0", 17, 2000, "No answer from the device."),
				new DuplicateGpibAddressException("gpib0", 17),
				new Usb488DeviceNotFoundException("B1500", "No device with this alias."),
				new LanInterfaceParameterEmptyException("lan0", "")
			};

			foreach (GenericException error in errors)
			{
				try
				{
					// Throwing the stored instance lets the catch clauses below choose a branch by
					// its runtime type.
					throw error;
				}
				catch (TimeoutException e)
				{
					Console.WriteLine("Timeout: {0}", e.Message);
				}
				catch (DeviceNotFoundException e)
				{
					Console.WriteLine("Device not found: {0}", e.Message);
				}
				catch (GenericException e)
				{
					// The first matching clause wins, so this general catch stays last and takes
					// only what the two above miss.
					Console.WriteLine("Bus error: {0}", e.Message);
				}
			}

			// The GPIB timeout as it crosses the service boundary.
			DataContractSerializer serializer = new DataContractSerializer(errors[0].GetType());
			MemoryStream stream = new MemoryStream();
			serializer.WriteObject(stream, errors[0]);
			// WriteObject leaves the stream at its end, so it must be rewound before ReadObject
			// has anything to read.
			stream.Position = 0;
			GenericException received = (GenericException)serializer.ReadObject(stream);
			Console.WriteLine("Received across the boundary: {0}", received.Message);
		}
	}
}
