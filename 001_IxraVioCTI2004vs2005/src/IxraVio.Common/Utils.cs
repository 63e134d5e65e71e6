/*
 * Declares an empty public class with no members.
 */
namespace IxraVio.Common
{
    public class Utils
    {
    }
}
