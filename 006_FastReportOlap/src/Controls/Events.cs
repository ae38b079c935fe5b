/*
 * Declares the delegate types used for control events: toolbar meta items, image indexes, axis
 * cells, data cells, clipboard, context popups and export. Every delegate takes the event source
 * as object and one event-argument type of its own, so a handler written for one event does not
 * bind to another. Documentation warnings are switched off around them, as the delegates carry no
 * XML comments.
 */
namespace FastReport.Olap.Controls
{
  #pragma warning disable 1591
  
  public delegate void ToolbarMetaGetItemsEventHandler(object sender, ToolbarMetaGetItemsEventArgs e);
  public delegate void ToolbarMetaClickEventHandler(object sender, ToolbarMetaClickEventArgs e);
  public delegate void ToolbarMetaVisibleEventHandler(object sender, ToolbarMetaVisibleEventArgs e);
  public delegate void ImageIndexEventHandler(object sender, ImageIndexEventArgs e);
  public delegate void AxisCellTextEventHandler(object sender, AxisCellTextEventArgs e);
  public delegate void AxisCellImageIndexEventHandler(object sender, AxisCellImageIndexEventArgs e);
  public delegate void AxisCellStyleEventHandler(object sender, AxisCellStyleEventArgs e);
  public delegate void AxisCellSizeEventHandler(object sender, AxisCellSizeEventArgs e);
  public delegate void DataCellTextEventHandler(object sender, DataCellTextEventArgs e);
  public delegate void DataCellDrawEventHandler(object sender, DataCellDrawEventArgs e);
  public delegate void DataCellImageIndexEventHandler(object sender, DataCellImageIndexEventArgs e);
  public delegate void DataCellStyleEventHandler(object sender, DataCellStyleEventArgs e);
  public delegate void DataCellDoubleClickEventHandler(object sender, DataCellDoubleClickEventArgs e);
  public delegate void ClipboardEventHandler(object sender, ClipboardEventArgs e);
  public delegate void ContextPopupEventHandler(object sender, ContextPopupEventArgs e);
  public delegate void ExportEventHandler(object sender, ExportEventArgs e);
  
  #pragma warning restore 1591
}
