/*
 * Declares an empty public class with no members in the eCTD entity namespace.
 */
namespace VELTATIA.TRS.Viewer.Ectd.Entity
{
    public class EctdApplication
    {
    }
}
