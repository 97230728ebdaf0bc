namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
  /// <summary>
  /// ICollection enumerates items as object; only this indexer returns them typed as IGpibDevice.
  /// </summary>
  public interface IGpibDeviceCollection : System.Collections.ICollection
  {
    /// <summary>
    /// Provides access to collection items through <b>list[index]</b> syntax in
    /// CSharp.
    /// </summary>
    IGpibDevice this[int index] {
      get;
    }
  }
}
