/*
 * Declares an empty public class in the Common namespace.
 */
namespace Common
{
    public class CommonPlaceholder
    {
    }
}
