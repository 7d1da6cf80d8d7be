// Stand-in for the Win32Lib type library of the reader's software, which can't be had here.
// Only the two enums that _CRegistry and CRegistryClass name; the code reads none of their values.
namespace Win32Lib
{
    public enum eRegErrorCode
    {
    }

    public enum eHKeyRoot
    {
    }
}
