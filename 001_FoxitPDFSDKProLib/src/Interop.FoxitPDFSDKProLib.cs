using System;
using System.Runtime.InteropServices;

namespace FoxitPDFSDKProLib
{
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFoxitPDFSDKEvents_OnUploadFinishEventHandler(short nRetCode);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFoxitPDFSDKEvents_OnVerifyingEventHandler([MarshalAs(UnmanagedType.Interface)] PDFSignatureField pSignature);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFoxitPDFSDKEvents_OnZoomChangeEventHandler();
}
