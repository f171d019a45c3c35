/*
 * Lists contexts numbered implicitly from zero, so LinkEditorContextNone is also the default
 * value.
 */
namespace WelveVio
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("08A6241F-88B7-11D3-9DB3-00902741EE80")]
    public enum LinkEditorContext
    {
        LinkEditorContextNone,
        LinkEditorContextOnTable,
        LinkEditorContextOnFields,
        LinkEditorContextOnLink
    }
}
