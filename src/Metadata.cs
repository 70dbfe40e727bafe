/*
 * Declares an empty public class with no members in the viewer entity namespace.
 */
namespace VELTATIA.TRS.Viewer.Entity
{
    public class Metadata
    {
    }
}
