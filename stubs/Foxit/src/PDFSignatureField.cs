// Stands in for the Foxit PDF SDK ActiveX type library (FoxitPDFSDKProLib): the signature field interface that the
// SDK's event delegates name. No member of it is used.
namespace FoxitPDFSDKProLib
{
    public interface PDFSignatureField
    {
    }
}
