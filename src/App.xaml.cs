using System.Windows;
using System.Text;

namespace OmsiDependencyPacker
{
    public partial class App : Application
    {
        /// <summary>
        /// Registers code-page encodings at startup so the 1250 and 1252 encodings resolve before
        /// any file is read.
        /// </summary>
        static App()
        {
            // Rejestracja providera dla starych kodowań (Windows-1250/1252)
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }
    }
}
