namespace Agilent.B1500.Instrumentation.Bus.ServiceInterface
{
  /// <summary>
  /// Also serves as the interface type for the LAN and USB488 configurations.
  /// </summary>
  public interface IGpibInterface
  {
    /// <summary>
    /// Get the symbolic name of the gpib interface.
    /// </summary>
    string SymbolicName {
      get;
    }
  }
}
