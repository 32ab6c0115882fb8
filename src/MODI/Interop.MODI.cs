/*
 * Declares COM interop types for an OCR document object. DispId and marshaling attributes map each
 * member onto the COM object's methods and properties. Recognized text is reached by taking
 * IDocument.Images, indexing it to get an Image, and reading that image's Layout.Text string.
 */
namespace MODI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeIdentifier("a5ededf4-2bbc-45f3-822b-e60c278a1a79", "MODI.MiLANGUAGES")]
    public enum MiLANGUAGES
    {
        miLANG_CHINESE_SIMPLIFIED = 0x804,
        miLANG_CHINESE_TRADITIONAL = 0x404,
        miLANG_CZECH = 5,
        miLANG_DANISH = 6,
        miLANG_DUTCH = 0x13,
        miLANG_ENGLISH = 9,
        miLANG_FINNISH = 11,
        miLANG_FRENCH = 12,
        miLANG_GERMAN = 7,
        miLANG_GREEK = 8,
        miLANG_HUNGARIAN = 14,
        miLANG_ITALIAN = 0x10,
        miLANG_JAPANESE = 0x11,
        miLANG_KOREAN = 0x12,
        miLANG_NORWEGIAN = 20,
        miLANG_POLISH = 0x15,
        miLANG_PORTUGUESE = 0x16,
        miLANG_RUSSIAN = 0x19,
        miLANG_SPANISH = 10,
        miLANG_SWEDISH = 0x1d,
        miLANG_SYSDEFAULT = 0x800,
        miLANG_TURKISH = 0x1f
    }

    [ComImport, TypeIdentifier, Guid("D4073843-A58A-469A-A8E2-CFF3FF77EE4E")]
    public interface IDocument
    {
        /// <summary>
        /// SaveChanges defaults to false when it is omitted.
        /// </summary>
        [DispId(3)]
        void Close([In, Optional, DefaultParameterValue(false)] bool SaveChanges);
        [DispId(8)]
        void Create([In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string FileOpen);
        /// <summary>
        /// All three parameters are optional. Omitted arguments become the system default language
        /// and true for both orienting and straightening the image.
        /// </summary>
        [DispId(10)]
        void OCR([In, Optional, DefaultParameterValue(MiLANGUAGES.miLANG_SYSDEFAULT)] MiLANGUAGES LangId, [In, Optional, DefaultParameterValue(true)] bool OCROrientImage, [In, Optional, DefaultParameterValue(true)] bool OCRStraightenImage);

        /// <summary>
        /// The property is read-only, and the returned COM object is marshaled as an interface
        /// pointer.
        /// </summary>
        Images Images { [DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The coclass interface: under Mono, new Document() creates the stand-in DocumentClass
    /// (stubs/MODI).
    /// </summary>
    [ComImport, Guid("D4073843-A58A-469A-A8E2-CFF3FF77EE4E"), CoClass(typeof(DocumentClass))]
    public interface Document : IDocument
    {
    }

    /// <summary>
    /// This interface and the two below carry this project's own GUIDs; they are reached only
    /// through IDocument.Images.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("5E2E4B57-1C43-4F4B-9C1E-2B0F6D6C8A11")]
    public interface Images
    {
        /// <summary>
        /// The indexer uses DispId 0, the default member, and returns the Image at the given index.
        /// </summary>
        Image this[int index] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, TypeIdentifier, Guid("8B7A1D1C-7F2E-4E55-A1B4-3C9D0E6F2B22")]
    public interface Image
    {
        Layout Layout { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, TypeIdentifier, Guid("2F6C9E3D-4A8B-4C7D-8E1F-5B3A7D9C4E33")]
    public interface Layout
    {
        /// <summary>
        /// Text is marshaled from a BSTR into a managed string.
        /// </summary>
        string Text { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
