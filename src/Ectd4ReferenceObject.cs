/*
 * Declares an empty public class in the eCTD 4 region entity namespace.
 */
namespace VELTATIA.TRS.Viewer.Ectd4.Region.Entity
{
    public class Ectd4ReferenceObject
    {
    }
}
