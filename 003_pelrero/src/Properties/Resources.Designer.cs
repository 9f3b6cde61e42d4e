//------------------------------------------------------------------------------
// Images of the program's buttons and headers. The original images are not part of the sources:
// each one is a blank placeholder bitmap of the image's size.
//------------------------------------------------------------------------------

namespace pelrero.Properties {
    using System.Drawing;
    
    
    internal class Resources {
        
        private static Bitmap blanco(int lado) {
            return new Bitmap(lado, lado);
        }
        
        internal static Bitmap Blue_Checkmark_32_n_p { get { return blanco(32); } }
        
        internal static Bitmap Green_Plus_32_n_p { get { return blanco(32); } }
        
        internal static Bitmap Red_Minus_32_n_p { get { return blanco(32); } }
        
        internal static Bitmap Resultados_Edit_32_n_p { get { return blanco(32); } }
        
        internal static Bitmap Resultados_Ver_32_n_p { get { return blanco(32); } }
        
        internal static Bitmap Sort_32_n_p { get { return blanco(32); } }
        
        internal static Bitmap eliminar { get { return blanco(16); } }
        
        internal static Bitmap find { get { return blanco(16); } }
        
        internal static Bitmap lemon { get { return blanco(16); } }
    }
}
