/*
 * Declares an empty class holding a nested enumeration, LifeCycleType, that defines no values.
 */
namespace VELTATIA.TRS.Viewer.Entity
{
    public class DossierView
    {
        public enum LifeCycleType
        {
        }
    }
}
