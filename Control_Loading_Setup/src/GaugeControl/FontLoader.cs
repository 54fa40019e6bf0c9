/*
 * Loads font files held as byte arrays so their families can be used without installing them,
 * keeping each newly added family in a dictionary keyed by family name. LoadFont registers the
 * bytes both with GDI through AddFontMemResourceEx and with a PrivateFontCollection. ClearFontList
 * empties the dictionary, starts a fresh collection and passes the stored GDI handles to
 * RemoveFontMemResourceEx.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;

namespace GaugeControl
{
    public class FontLoader
    {
        #region private members
        private Dictionary<string, FontFamily> fonts;
        private PrivateFontCollection fontCollection;
        /// <summary>
        /// Handles returned by AddFontMemResourceEx, one per LoadFont call that reaches that step.
        /// </summary>
        private List<IntPtr> pFontsInMemory;

        [DllImport("gdi32.dll", EntryPoint = "AddFontMemResourceEx")]
        private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);

        [DllImport("gdi32.dll", EntryPoint = "RemoveFontMemResourceEx", ExactSpelling = true)]
        internal static extern bool RemoveFontMemResourceEx(IntPtr fh);
        #endregion

        #region public members

        public Dictionary<string, FontFamily> Fonts
        {
            get { return fonts; }
        }
        #endregion

        #region public methods

        public FontLoader()
        {
            fontCollection = new PrivateFontCollection();
            pFontsInMemory = new List<IntPtr>();
            fonts = new Dictionary<string, FontFamily>();
        }

        public bool LoadFont(byte[] binResource)
        {
            try
            {
                byte[] fontData = binResource;
                IntPtr pFontData = Marshal.AllocCoTaskMem(fontData.Length);
                Marshal.Copy(fontData, 0, pFontData, fontData.Length);
                uint fontCount = 0;
                pFontsInMemory.Add(AddFontMemResourceEx(pFontData, (uint)fontData.Length, IntPtr.Zero, ref fontCount));
                fontCollection.AddMemoryFont(pFontData, fontData.Length);
                // The collection keeps families from earlier calls, so the one recorded is the
                // first whose name is not yet a key. If none is new the result is null, reading
                // its Name throws, and the catch turns that into false.
                FontFamily newFamily = Array.Find(fontCollection.Families, f => !fonts.ContainsKey(f.Name));
                fonts.Add(newFamily.Name, newFamily);
                Marshal.FreeCoTaskMem(pFontData);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void ClearFontList()
        {
            fonts.Clear();
            fontCollection = new PrivateFontCollection();
            foreach (IntPtr pFont in pFontsInMemory)
            {
                RemoveFontMemResourceEx(pFont);
            }
        }
        #endregion
    }
}
