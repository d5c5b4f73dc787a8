/*
 * Declares an empty class with no members in this namespace.
 */
namespace AxFoxitReaderSDKProLib
{
    class AxFoxitReaderSDK
    {
    }
}
