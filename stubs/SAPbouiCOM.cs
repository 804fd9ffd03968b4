// Stand-in for SAP Business One's UI API (the Windows COM library SAPbouiCOM), which cannot be had here:
// only the type that the module names.
namespace SAPbouiCOM
{
    /// <summary>
    /// This is empty, unlike the UI API's interface.
    /// </summary>
    public interface IApplication
    {
    }
}
