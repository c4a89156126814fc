// Stand-in for DotSpatial (not served by any registry here): only the members Soil Profile calls.
namespace DotSpatial.Controls.Header
{
    public interface IHeaderControl
    {
    }
}
