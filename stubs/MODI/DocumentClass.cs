// Stand-in for the MODI OCR COM object, which is a Windows component that can't be had here.
// It implements only the members the program calls, and its OCR hands the image to tesseract
// (Debian: tesseract-ocr, tesseract-ocr-eng), giving back the text tesseract printed.
namespace MODI
{
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    public class DocumentClass : Document, Images, Image, Layout
    {
        private string file;
        private string text;

        public void Create(string FileOpen)
        {
            file = FileOpen;
            text = null;
        }

        /// <summary>
        /// OCROrientImage and OCRStraightenImage are ignored here, while MODI rotates and deskews
        /// the image when they are true; the text is whatever tesseract reads from the image as it
        /// is.
        /// </summary>
        public void OCR(MiLANGUAGES LangId, bool OCROrientImage, bool OCRStraightenImage)
        {
            ProcessStartInfo start = new ProcessStartInfo("tesseract", "\"" + file + "\" stdout -l " + language(LangId));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using (Process tesseract = Process.Start(start))
            {
                string output = tesseract.StandardOutput.ReadToEnd();
                string error = tesseract.StandardError.ReadToEnd();
                tesseract.WaitForExit();
                if (tesseract.ExitCode != 0)
                    throw new COMException("OCR failed for '" + file + "': " + error.Trim());
                text = output;
            }
        }

        /// <summary>
        /// SaveChanges is ignored here, unlike MODI, which writes the image back when it is true.
        /// </summary>
        public void Close(bool SaveChanges)
        {
            file = null;
            text = null;
        }

        // The document holds one image, whose layout is the recognised text.
        public Images Images { get { return this; } }

        public Image this[int index] { get { return this; } }

        public Layout Layout { get { return this; } }

        public string Text { get { return text; } }

        private static string language(MiLANGUAGES LangId)
        {
            switch (LangId)
            {
                case MiLANGUAGES.miLANG_CHINESE_SIMPLIFIED: return "chi_sim";
                case MiLANGUAGES.miLANG_CHINESE_TRADITIONAL: return "chi_tra";
                case MiLANGUAGES.miLANG_CZECH: return "ces";
                case MiLANGUAGES.miLANG_DANISH: return "dan";
                case MiLANGUAGES.miLANG_DUTCH: return "nld";
                case MiLANGUAGES.miLANG_FINNISH: return "fin";
                case MiLANGUAGES.miLANG_FRENCH: return "fra";
                case MiLANGUAGES.miLANG_GERMAN: return "deu";
                case MiLANGUAGES.miLANG_GREEK: return "ell";
                case MiLANGUAGES.miLANG_HUNGARIAN: return "hun";
                case MiLANGUAGES.miLANG_ITALIAN: return "ita";
                case MiLANGUAGES.miLANG_JAPANESE: return "jpn";
                case MiLANGUAGES.miLANG_KOREAN: return "kor";
                case MiLANGUAGES.miLANG_NORWEGIAN: return "nor";
                case MiLANGUAGES.miLANG_POLISH: return "pol";
                case MiLANGUAGES.miLANG_PORTUGUESE: return "por";
                case MiLANGUAGES.miLANG_RUSSIAN: return "rus";
                case MiLANGUAGES.miLANG_SPANISH: return "spa";
                case MiLANGUAGES.miLANG_SWEDISH: return "swe";
                case MiLANGUAGES.miLANG_TURKISH: return "tur";
                default: return "eng";
            }
        }
    }
}
