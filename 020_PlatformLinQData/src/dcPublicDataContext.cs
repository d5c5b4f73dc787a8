/*
 * Declares an empty internal class, dcPublicDataContext, with no members.
 */
namespace Platform.LinQData
{
    internal class dcPublicDataContext
    {

    }
}
