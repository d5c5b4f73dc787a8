namespace Platform.App.Apparatus.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    ///   图片 zuojiandianji64x64（鼠标左键点击示意）没有随源码提供，这里用同名成员给出一张空白占位图。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        internal Resources() {
        }
        
        /// <summary>
        ///   空白占位图，64×64。
        /// </summary>
        internal static global::System.Drawing.Bitmap zuojiandianji64x64 {
            get {
                return new global::System.Drawing.Bitmap(64, 64);
            }
        }
    }
}
