/*
 * Selects the publish output; the tests expect Windows and WinKiosk to pack self-extractors.
 */
namespace GalroTix
{
    public enum PublishType
    {
        Web,
        Windows,
        WinKiosk,
        Mac
    }
}
