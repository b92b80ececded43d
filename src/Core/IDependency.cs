/*
 * Memberless marker: AddRecordServices registers each class in this interface's assembly that
 * implements it.
 */
namespace DORDEBEX_Core
{
    public interface IDependency
    {
    }
}
