/// <summary>
/// Callback types for passing an error text or a row index.
/// </summary>
public delegate void ShowErrorMessageHandler(string Message);

namespace L4NDash {
  public delegate void ShowDetailedViewHandler(int RowIdx);
}
