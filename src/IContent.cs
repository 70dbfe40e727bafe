/*
 * Declares an empty public interface, so implementing it requires no members at all.
 */
namespace VELTATIA.TRS.Viewer.Entity
{
    public interface IContent
    {
    }
}
