/*
 * xUnit checks on the bus exception families. Constructor values must come back through properties
 * and appear in fixed English messages. Each error must be caught through its family type. A
 * DataContractSerializer round trip must keep the type, reason and message. Null string arguments
 * must become empty strings, and a passed inner exception must be kept.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Xunit;

namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface.Tests
{
	public class ExceptionTests
	{
		/// <summary>
		/// Throws the exact instance it is handed, so Assert.Same can prove that the caught object
		/// is the one that was built and not a wrapper.
		/// </summary>
		private static void Raise(Exception error)
		{
			throw error;
		}

		[Fact]
		public void GpibErrorsKeepTheirValuesAndSayThemInTheMessage()
		{
			var generic = new GpibGenericException("gpib0", 17, "Bus error.");
			Assert.Equal(("gpib0", 17, "Bus error."), (generic.InterfaceName, generic.DeviceAddress, generic.Reason));
			// Messages are compared as whole strings, so any change to wording, punctuation or
			// argument order in the message text breaks these asserts.
			Assert.Equal("GPIB error at device address 17 on interface gpib0: Bus error.", generic.Message);

			var duplicate = new DuplicateGpibAddressException("gpib0", 5);
			Assert.Equal(("gpib0", 5), (duplicate.InterfaceName, duplicate.DeviceAddress));
			Assert.Equal("GPIB device address 5 on interface gpib0 is a duplicate.", duplicate.Message);

			var outOfRange = new GpibAddressOutOfRangeException("gpib1", 31);
			Assert.Equal(("gpib1", 31), (outOfRange.InterfaceName, outOfRange.DeviceAddress));
			Assert.Equal("GPIB device address 31 on interface gpib1 is out of range.", outOfRange.Message);

			var notFound = new GpibDeviceNotFoundException("gpib0", 9, "No listener.");
			Assert.Equal(("gpib0", 9, "No listener."), (notFound.InterfaceName, notFound.DeviceAddress, notFound.Reason));
			Assert.Equal("GPIB device at address 9 on interface gpib0 was not found: No listener.", notFound.Message);

			var timeout = new GpibTimeoutException("gpib0", 17, 2000, "No answer.");
			Assert.Equal(("gpib0", 17, 2000, "No answer."), (timeout.InterfaceName, timeout.DeviceAddress, timeout.Timeout, timeout.Reason));
			// Unlike the generic and not-found messages, the timeout message leaves out the
			// reason, even though Reason still holds it.
			Assert.Equal("GPIB device at address 17 on interface gpib0 timed out after 2000 ms.", timeout.Message);
		}

		[Fact]
		public void Usb488ErrorsKeepTheirAliasAndSayItInTheMessage()
		{
			var generic = new Usb488GenericException("B1500", "Pipe stalled.");
			Assert.Equal(("B1500", "Pipe stalled."), (generic.Alias, generic.Reason));
			Assert.Equal("USB488 error at B1500: Pipe stalled.", generic.Message);

			var notFound = new Usb488DeviceNotFoundException("B1500", "Not attached.");
			Assert.Equal(("B1500", "Not attached."), (notFound.Alias, notFound.Reason));
			Assert.Equal("USB488 device B1500 was not found: Not attached.", notFound.Message);

			var empty = new Usb488InterfaceParameterEmptyException("usb0", "");
			// An empty parameter still yields a composed alias: interface "usb0" plus "::" plus ""
			// gives "usb0::", which then appears in the message.
			Assert.Equal("usb0::", empty.Alias);
			Assert.Equal("USB488 interface parameter of usb0:: is empty.", empty.Message);

			var timeout = new Usb488TimeoutException("B1500", 500, "No answer.");
			Assert.Equal(("B1500", 500, "No answer."), (timeout.Alias, timeout.Timeout, timeout.Reason));
			Assert.Equal("USB488 device B1500 timed out after 500 ms.", timeout.Message);
		}

		[Fact]
		public void LanErrorsKeepTheirAliasAndSayItInTheMessage()
		{
			var generic = new LanGenericException("lan-b1500", "Connection reset.");
			Assert.Equal(("lan-b1500", "Connection reset."), (generic.Alias, generic.Reason));
			Assert.Equal("LAN error at lan-b1500: Connection reset.", generic.Message);

			var notFound = new LanDeviceNotFoundException("lan-b1500", "Host unknown.");
			Assert.Equal(("lan-b1500", "Host unknown."), (notFound.Alias, notFound.Reason));
			Assert.Equal("LAN device lan-b1500 was not found: Host unknown.", notFound.Message);

			var empty = new LanInterfaceParameterEmptyException("lan0", "");
			Assert.Equal("lan0::", empty.Alias);
			Assert.Equal("LAN interface parameter of lan0:: is empty.", empty.Message);

			var timeout = new LanTimeoutException("lan-b1500", 10000, "No answer.");
			Assert.Equal(("lan-b1500", 10000, "No answer."), (timeout.Alias, timeout.Timeout, timeout.Reason));
			Assert.Equal("LAN device lan-b1500 timed out after 10000 ms.", timeout.Message);
		}

		[Fact]
		public void EachErrorIsCaughtByItsFamily()
		{
			foreach (var error in new GenericException[] {
				new GpibDeviceNotFoundException("gpib0", 9, "x"),
				new Usb488DeviceNotFoundException("B1500", "x"),
				new LanDeviceNotFoundException("lan-b1500", "x") })
			{
				// ThrowsAny passes for the named type or any subtype and returns the caught
				// exception, which must be the very instance that was raised.
				Assert.Same(error, Assert.ThrowsAny<DeviceNotFoundException>(() => Raise(error)));
			}
			foreach (var error in new GenericException[] {
				new GpibTimeoutException("gpib0", 17, 750, "x"),
				new Usb488TimeoutException("B1500", 750, "x"),
				new LanTimeoutException("lan-b1500", 750, "x") })
			{
				// Reading Timeout through the family type shows that all three transports expose
				// it there, and each gives back 750.
				Assert.Equal(750, Assert.ThrowsAny<TimeoutException>(() => Raise(error)).Timeout);
			}
			foreach (var error in new GenericException[] {
				new DuplicateGpibAddressException("gpib0", 5),
				new Usb488InterfaceParameterEmptyException("usb0", ""),
				new LanInterfaceParameterEmptyException("lan0", "") })
			{
				// These three are checked only against the common type GenericException.
				Assert.Same(error, Assert.ThrowsAny<GenericException>(() => Raise(error)));
			}
		}

		[Fact]
		public void ErrorsCrossTheServiceBoundaryUnchanged()
		{
			foreach (var error in new GenericException[] {
				new GpibTimeoutException("gpib0", 17, 2000, "No answer."),
				new DuplicateGpibAddressException("gpib0", 5),
				new GpibDeviceNotFoundException("gpib0", 9, "No listener."),
				new Usb488TimeoutException("B1500", 500, "No answer."),
				new Usb488InterfaceParameterEmptyException("usb0", ""),
				new LanDeviceNotFoundException("lan-b1500", "Host unknown."),
				new LanGenericException("lan-b1500", "Connection reset.") })
			{
				// The serializer is built for the runtime type, so the concrete subclass, not
				// GenericException, is the data contract that is written and read.
				var serializer = new DataContractSerializer(error.GetType());
				var stream = new MemoryStream();
				serializer.WriteObject(stream, error);
				// Rewinding is needed because WriteObject leaves the position at the end.
				stream.Position = 0;
				var copy = (GenericException)serializer.ReadObject(stream);

				// IsType demands the exact type, so a copy that came back as a base class fails
				// here.
				Assert.IsType(error.GetType(), copy);
				Assert.Equal(error.Reason, copy.Reason);
				// Message is compared too, so the Usb488 timeout copy, for example, must still say
				// "USB488 device B1500 timed out after 500 ms."
				Assert.Equal(error.Message, copy.Message);
			}
		}

		[Fact]
		public void NullNamesAliasesAndReasonsBecomeEmptyAndTheInnerErrorIsKept()
		{
			var inner = new InvalidOperationException();

			// The overloads that end with an inner exception accept a null name and reason. Both
			// come back as "", and InnerException is the same object that was passed.
			var gpib = new GpibGenericException(null, 1, null, inner);
			Assert.Equal(("", ""), (gpib.InterfaceName, gpib.Reason));
			Assert.Same(inner, gpib.InnerException);
			// The same null-to-empty rule is checked on the other GPIB variants, both with and
			// without an inner exception.
			Assert.Equal("", new GpibDeviceNotFoundException(null, 1, null).InterfaceName);
			Assert.Equal("", new GpibTimeoutException(null, 1, 1, null, inner).InterfaceName);

			var usb = new Usb488TimeoutException(null, 1, null, inner);
			Assert.Equal(("", ""), (usb.Alias, usb.Reason));
			Assert.Same(inner, usb.InnerException);
			Assert.Equal("", new Usb488GenericException(null, null).Alias);
			Assert.Equal("", new Usb488DeviceNotFoundException(null, null).Alias);

			var lan = new LanGenericException(null, null, inner);
			Assert.Equal(("", ""), (lan.Alias, lan.Reason));
			Assert.Same(inner, lan.InnerException);
			Assert.Equal("", new LanTimeoutException(null, 1, null).Alias);
			Assert.Equal("", new LanDeviceNotFoundException(null, null).Alias);
		}
	}
}
