namespace Velsabex.Properties {
    using System.Drawing;
    
    /// <summary>
    ///   The program's toolbar and menu images. The art is not in the program: each one is a blank placeholder.
    /// </summary>
    internal class Resources {
        
        internal Resources() {
        }
        
        private static Bitmap Blank(int size) {
            return new Bitmap(size, size);
        }
        
        internal static Bitmap _1 { get { return Blank(16); } }
        
        internal static Bitmap chart { get { return Blank(32); } }
        
        internal static Bitmap check { get { return Blank(16); } }
        
        internal static Bitmap delete16 { get { return Blank(16); } }
        
        internal static Bitmap disk_blue { get { return Blank(16); } }
        
        internal static Bitmap document_new { get { return Blank(16); } }
        
        internal static Bitmap exit16 { get { return Blank(16); } }
        
        internal static Bitmap folder_document { get { return Blank(32); } }
        
        internal static Bitmap folder_out { get { return Blank(16); } }
        
        internal static Bitmap funnel { get { return Blank(16); } }
        
        internal static Bitmap gears { get { return Blank(32); } }
        
        internal static Bitmap printer { get { return Blank(16); } }
        
        internal static Bitmap printer2 { get { return Blank(16); } }
        
        internal static Bitmap refresh { get { return Blank(16); } }
        
        internal static Bitmap shield_red { get { return Blank(32); } }
        
        internal static Bitmap workstation2 { get { return Blank(32); } }
    }
}
