/*
 * Declares local COM interface definitions for the MSHTML document object model, covering only the
 * listed members: document body and selection, element parent and outer HTML, client and scroll
 * offsets, and DOM node insertion and removal. Each interface carries an MSHTML GUID and
 * TypeIdentifier, so the runtime treats it as equivalent to the COM type with that GUID, and each
 * member states its dispatch id and marshalling.
 */
using System;
using System.Runtime.InteropServices;

namespace mshtml
{
    /// <summary>
    /// createRange returns an untyped IDispatch object that callers must cast to a range interface.
    /// </summary>
    [ComImport, Guid("3050F25A-98B5-11CF-BB82-00AA00BDCE0B"), 
    TypeIdentifier]
    public interface IHTMLSelectionObject
    {
        [DispId(0x3e9)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object createRange();
    }

    [ComImport, TypeIdentifier]
    [Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLElement
    {
        [DispId(-2147418104)]
        IHTMLElement parentElement { [DispId(-2147418104)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; }

        [DispId(-2147417084)]
        string outerHTML { [DispId(-2147417084)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [DispId(-2147417084)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
    }

    [ComImport, TypeIdentifier]
    [Guid("3050F434-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLElement2
    {
        [DispId(-2147416091)]
        int clientTop { [DispId(-2147416091)] get; }

        [DispId(-2147416090)]
        int clientLeft { [DispId(-2147416090)] get; }

        /// <summary>
        /// scrollTop and scrollLeft are settable, so writing them scrolls the element; clientTop
        /// and clientLeft are read-only.
        /// </summary>
        [DispId(-2147417053)]
        int scrollTop { [DispId(-2147417053)] get; [DispId(-2147417053)]
            [param: In]
            set; }

        [DispId(-2147417052)]
        int scrollLeft { [DispId(-2147417052)] get; [DispId(-2147417052)]
            [param: In]
            set; }
    }

    [ComImport, TypeIdentifier, Guid("332C4425-26CB-11D0-B483-00C04FD90119")]
    public interface IHTMLDocument2 : IHTMLDocument
    {
        [DispId(1004)]
        IHTMLElement body { [DispId(1004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1017)]
        IHTMLSelectionObject selection { [DispId(1017)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [TypeIdentifier, ComImport, Guid("3050F5DA-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLDOMNode
    {
        [DispId(-2147417065)]
        IHTMLDOMNode parentNode { [DispId(-2147417065)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// removeChild and appendChild each return the node they act on.
        /// </summary>
        [DispId(-2147417060)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHTMLDOMNode removeChild([In, MarshalAs(UnmanagedType.Interface)] IHTMLDOMNode oldChild);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(-2147417039)]
        IHTMLDOMNode appendChild([In, MarshalAs(UnmanagedType.Interface)] IHTMLDOMNode newChild);
    }
}
