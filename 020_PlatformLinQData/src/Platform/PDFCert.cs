/*
 * Declares an empty internal class, PDFCert, in the Platform namespace.
 */
namespace Platform
{
    class PDFCert
    {

    }
}
