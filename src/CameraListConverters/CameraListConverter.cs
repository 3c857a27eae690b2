/*
 * Fills Options with each camera row's name, in table order, reading the table once when the
 * converter is built.
 */
namespace CameraListConverters
{
  class CameraListConverter : ListConverters.SelectableListBase
  {
    public CameraListConverter() : base()
    {
      ZenlaDor.APPDS.cameraDataTable device = Dynamic.CallSites.CallSiteHost.GetCameras();      

      Options = new string[device.Count];
      for (int i = 0; i < device.Count; i++ )
        Options[i] = device[i].name;

    }
  }
}
