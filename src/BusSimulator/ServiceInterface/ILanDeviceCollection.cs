namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
  /// <summary>
  /// ICollection enumerates items as object; only this indexer returns them typed as ILanDevice.
  /// </summary>
  public interface ILanDeviceCollection : System.Collections.ICollection
  {
    /// <summary>
    /// Provides access to collection items through <b>list[index]</b> syntax in
    /// CSharp.
    /// </summary>
    ILanDevice this[int index] {
      get;
    }
  }
}
