namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
  /// <summary>
  /// ICollection enumerates items as object; only this indexer returns them typed as IUsb488Device.
  /// </summary>
  public interface IUsb488DeviceCollection : System.Collections.ICollection
  {
    /// <summary>
    /// Provides access to collection items through <b>list[index]</b> syntax in
    /// CSharp.
    /// </summary>
    IUsb488Device this[int index] {
      get;
    }
  }
}
